/*
 * Tests DeviceContext directly, with no host. The constructor loads two device groups: group 7
 * holds device A and group 9 holds device B. It also records every device that DeviceChanged
 * reports, so each test starts from the same listed devices and an empty change log. The tests
 * then check group stamping, support checks, selection by id or by model, fallback to the default
 * device, and filtering by group.
 */
using System.Collections.Generic;
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Util;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class DeviceContextTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so these fields and the listener added in the
        /// constructor are never shared between tests.
        /// </summary>
        private readonly DeviceContext _context = new DeviceContext();
        private readonly List<DeviceModel> _changes = new List<DeviceModel>();

        public DeviceContextTests()
        {
            _context.SetAvailableDevices(PadoSerializer.Deserialize<ListModel<DeviceGroupModel>>(
                "{\"list\":[{\"deviceGroupId\":7,\"deviceList\":[{\"deviceId\":\"A\"}]},{\"deviceGroupId\":9,\"deviceList\":[{\"deviceId\":\"B\"}]}]}",
                SerializerTypes.Json));
            _context.DeviceChanged += (sender, e) => _changes.Add(e.ChangedDevice);
        }

        [Fact]
        public void SetAvailableDevices_StampsEachDeviceWithItsGroup_AndChangeDeviceSelectsListedDevices()
        {
            Assert.Equal(new[] { 7, 9 }, _context.AvailableDeviceList.Select(device => device.DeviceGroupID));
            Assert.True(_context.CheckSupport("B"));
            // "all" is not the id of any listed device, so CheckSupport reports it as unsupported.
            Assert.False(_context.CheckSupport("all"));

            _context.ChangeDevice("B");
            Assert.Equal("B", _context.CurrentDevice.DeviceId);

            _context.ChangeDevice(_context.AvailableDeviceList[0]);
            Assert.Equal("A", _context.CurrentDevice.DeviceId);

            // No listed device has this id, so CurrentDevice falls back to DefaultDevice instead
            // of staying on A.
            _context.ChangeDevice("unknown");
            Assert.Same(_context.DefaultDevice, _context.CurrentDevice);
        }

        [Fact]
        public void ChangeDevice_ToAnUnlistedDevice_KeepsTheDefaultAndTellsListenersOnce()
        {
            _context.ChangeDevice("A");
            // Clearing the log after selecting A leaves only the events from the next call in
            // _changes.
            _changes.Clear();

            _context.ChangeDevice(new DeviceModel { DeviceId = "X" });

            Assert.Same(_context.DefaultDevice, _context.CurrentDevice);
            // The listener gets exactly one event, and its ChangedDevice is the default device,
            // not the unlisted X that was passed in.
            Assert.Equal(new[] { _context.DefaultDevice }, _changes);
        }

        [Fact]
        public void GetAvailableDevicesFromGroups_SkipsGroupsTheStoreDoesNotList()
        {
            var devices = _context.GetAvailableDevicesFromGroups(new[]
            {
                new DeviceGroupBaseModel { DeviceGroupId = 3 },
                new DeviceGroupBaseModel { DeviceGroupId = 9 },
            });

            // Group 3 is not among the loaded groups 7 and 9, so only group 9's device, B, comes
            // back.
            Assert.Equal(new[] { "B" }, devices.Select(device => device.DeviceId));
        }
    }
}
