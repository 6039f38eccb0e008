/*
 * Contract for listing, registering and unregistering devices; each takes an IModel callback and
 * returns an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IDeviceRepository
    {
        /// <summary>
        /// Takes no RequestArgs, unlike the other two.
        /// </summary>
        int GetMyDevices(Action<IModel> modelCallback);
        int RegisterDevice(RequestArgs args, Action<IModel> modelCallback);
        int UnRegisterDevice(RequestArgs args, Action<IModel> modelCallback);
    }
}
