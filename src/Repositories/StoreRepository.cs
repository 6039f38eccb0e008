/*
 * Loads store-level data and sets up the store, device and time state that the other repositories
 * read. SetStore is the central path: it chains three requests, each started only from the
 * previous one's callback. They fetch the store domain from the hub, then the store data, then the
 * available devices. Along the way it updates the store context, time service, security offset and
 * device services, and it reports only success or failure. The remaining methods are single
 * requests for countries, EULA, categories, FAQs and notices; GetEulaSUA alone bypasses the model
 * pipeline and hands back raw network results.
 */
using System.Collections.Generic;

using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;

using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class StoreRepository : ModelRepositoryBase, IStoreRepository
    {
        public StoreRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        { }

        /// <summary>
        /// 사용 효부 판단 요구되는 국가 정보(코드)를 획득한다.
        /// </summary>
        /// <param name="modelCallback">모델 응답 후 처리 콜백 메소드</param>
        /// <returns>요청 id</returns>
        public int GetAvailableCountries(System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            // Goes to CurrentHubStoreDomain, the same base that SetStore's first request uses, not
            // the per-store CurrentStoreDomain.
            return LoadModel<ListModel<CountryModel>>(
                string.Format("{0}/common/availableCountries?{1}", _serviceLocator.GetService<IStoreContext>().CurrentHubStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 스토어 정보를 요청하고 컨텍스트에 설정한다.
        /// </summary>
        /// <param name="country">국가</param>
        /// <param name="resultCallback">설저 후 결과 콜백</param>
        public int SetStore(CountryModel country, RequestArgs args, System.Action<bool> resultCallback)
        {
            // Only the device ID is added now. The access token is added inside the first
            // callback, after the security offset is updated from server time, so this hub request
            // carries a token only if the caller's args already held one.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            
            // Captured once and used by all nested callbacks, so every step updates the same store
            // context.
            var storeContext = _serviceLocator.GetService<IStoreContext>();

            // The returned ID belongs to this first request only. The IDs of the two follow-up
            // requests are discarded, and the caller learns the outcome solely through
            // resultCallback.
            return LoadModel<StoreDomainModel>(string.Format("{0}/common/store?{1}", storeContext.CurrentHubStoreDomain, args.ParameterString), 
                delegate(IModel storeDomainParam)
                {
                    // Any result that does not cast to StoreDomainModel, such as an error model,
                    // ends the chain with resultCallback(false).
                    StoreDomainModel storeDomainMdl = storeDomainParam as StoreDomainModel;
                    if (storeDomainMdl != null)
                    {
                        var timeSer = _serviceLocator.GetService<ITimeService>();
                        // The store server's current time seeds the time service, and the
                        // resulting offset is copied into the security service before any token is
                        // read for the next request.
                        timeSer.InitializeFromStoreServer(storeDomainMdl.CurTime, timeSer.DefaultTimeFormat);
                        _serviceLocator.GetService<ISecurityService>().Offset = timeSer.Offset;
                        args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

                        // CurrentStoreDomain is read right after this call to build the storeData
                        // URL, so this call must stay ahead of that request.
                        storeContext.SetStoreDomain(storeDomainMdl);
                        // Reuses the same args, which now hold both the device ID and the token
                        // read after the offset update.
                        LoadModel<StoreDataModel>(string.Format("{0}/common/storeData?{1}", storeContext.CurrentStoreDomain, args.ParameterString),
                            delegate(IModel storeDataParam)
                            {
                                StoreDataModel storeDataModel = storeDataParam as StoreDataModel;
                                if (storeDataModel != null)
                                {
                                    storeContext.SetStoreData(country, storeDataModel);
                                    // This query carries only the access token, formatted inline,
                                    // not the args used by the two earlier requests.
                                    LoadModel<ListModel<DeviceGroupModel>>(string.Format("{0}/common/availableDevices?{1}={2}"
                                                                                        , storeContext.CurrentStoreDomain
                                                                                        , "access_token"
                                                                                        , _serviceLocator.GetService<ISecurityService>().GetAccessToken
                                                                                        )
                                        , (IModel availableDevicesParam) =>
                                        {
                                            ListModel<DeviceGroupModel> availableDevicesModel = availableDevicesParam as ListModel<DeviceGroupModel>;
                                            if (availableDevicesModel != null)
                                            {
                                                _serviceLocator.GetService<IDeviceContext>().SetAvailableDevices(availableDevicesModel);

                                                // Reads AvailableDeviceList after
                                                // SetAvailableDevices, so the device service is
                                                // initialized with the list the context now holds.
                                                List<string> deviceIdList = new List<string>();
                                                foreach (DeviceModel deviceModel in _serviceLocator.GetService<IDeviceContext>().AvailableDeviceList)
                                                    deviceIdList.Add(deviceModel.DeviceId);
                                                
                                                _serviceLocator.GetService<IDeviceService>().InitializeDeviceService(deviceIdList);
                                                // The context switches to the device service's
                                                // current device only when an available device is
                                                // reported connected; otherwise the context keeps
                                                // its current device.
                                                if(_serviceLocator.GetService<IDeviceService>().IsAvailableDeviceConnected)
                                                    _serviceLocator.GetService<IDeviceContext>().ChangeDevice(_serviceLocator.GetService<IDeviceService>().CurrentDeivceID);

                                                // true is reported only after all three responses
                                                // cast to their expected types and every context
                                                // update has run.
                                                resultCallback.Invoke(true);
                                            }
                                            else
                                            {
                                                resultCallback.Invoke(false);
                                            }
                                        });
                                }
                                else
                                {
                                    resultCallback.Invoke(false);
                                }
                            });
                    }
                    else
                    {
                        resultCallback.Invoke(false);
                    }
                });
        }

        /// <summary>
        /// EULA 컨텐츠를 획득한다.
        /// </summary>
        /// <param name="modelCallback">모델 응답 후 처리 콜백 메소드</param>
        /// <returns>요청 id</returns>
        public int GetEula(RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            return LoadModel<StoreEulaModel>(string.Format("{0}/common/eula?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// SUA 컨텐츠를 획득한다.
        /// </summary>
        /// <param name="callback">콜백 메소드</param>
        /// <returns>int</returns>
        public int GetEulaSUA(System.Action<int, NetworkResultArgs> callback)
        {
            // Calls the network service directly with a fixed URL and no body. The callback gets
            // the raw request ID and NetworkResultArgs, no model is built, and nothing is added to
            // the pending-callback dictionary.
            return _serviceLocator.GetService<INetworkService>().BeginRequest(HttpMethod.Get, "http://static.legal-content.example/contents/legal/kor/ko/allinone.txt", "text/plain;charset=UTF-8", callback);
        }

        /// <summary>
        /// Category 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetCategories(System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            return LoadModel<ListModel<CategoryModel>>(string.Format("{0}/categories?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 브랜드의 Categories 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetBrandCategories(RequestArgs args, System.Action<Pado.Framework.Model.IModel> modelCallback)
        {
            // Same categories endpoint as GetCategories; here the caller's args, changed in place,
            // can carry extra filters.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            return LoadModel<ListModel<CategoryModel>>(string.Format("{0}/categories?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// FAQ 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetFAQs(System.Action<IModel> modelCallback)
        {
            // The query holds only the access token, built inline without RequestArgs and without
            // a device ID.
            return LoadModel<ListModel<FaqCategoryModel>>(string.Format("{0}/member/FAQs?{1}={2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain,
                                                                                                        "access_token",
                                                                                                        _serviceLocator.GetService<ISecurityService>().GetAccessToken), modelCallback);
        }

        /// <summary>
        /// Notice 를 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetNotices(RequestArgs args, System.Action<IModel> modelCallback)
        {
            // Only the token is added to the caller's args; unlike most requests here, no device
            // ID is sent.
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            return LoadModel<ListModel<AnnounceModel>>(string.Format("{0}/member/announcements?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }
    }
}
