/*
 * Turns asynchronous network requests into typed model callbacks for derived repositories. Every
 * LoadModel overload funnels into the five-argument form. That form asks the network service to
 * start a request, stores the caller's callback under the returned request ID and hands
 * OnResponsed<TModel> to the network layer. When a response arrives, OnResponsed builds a model
 * from the result status, passes it to the callback stored under that ID and then removes the ID.
 * The dictionary therefore holds only requests still awaiting an answer.
 */
using System;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;
using Pado.Framework.Util;
using Pado.Framework.CoreService;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public abstract class ModelRepositoryBase
    {
        protected IServiceLocator _serviceLocator;
        /// <summary>
        /// Pending callbacks keyed by network request ID; an entry is added once BeginRequest
        /// returns and removed either in OnResponsed's finally block or in LoadModel's catch.
        /// </summary>
        private IDictionary<Int32, Action<IModel>> _requestDic = new Dictionary<Int32, Action<IModel>>();

        protected ModelRepositoryBase(IServiceLocator serviceLocator)
        {
            _serviceLocator = serviceLocator;
        }

        /// <summary>
        /// Shortest form: a GET with application/json as content type; the chain below passes an
        /// empty string as the request body.
        /// </summary>
        protected int LoadModel<TModel>(string uri, Action<IModel> modelCallback) where TModel : IModel
        {
            return LoadModel<TModel>(HttpMethod.Get, uri, "application/json", modelCallback);
        }

        protected int LoadModel<TModel>(string uri, string contentType, Action<IModel> modelCallback) where TModel : IModel
        {
            return LoadModel<TModel>(HttpMethod.Get, uri, contentType, modelCallback);
        }

        protected int LoadModel<TModel>(HttpMethod requestMethod, string uri, string contentType, Action<IModel> modelCallback) where TModel : IModel
        {
            return LoadModel<TModel>(requestMethod, uri, string.Empty, contentType, modelCallback);
        }

        protected int LoadModel<TModel>(HttpMethod requestMethod, string uri, string postData, string contentType, Action<IModel> modelCallback) where TModel : IModel
        {
            // -1 means no ID was returned yet; if BeginRequest itself throws, the catch below
            // tries to remove -1, finds nothing and logs the removal failure.
            int requestID = -1;
            try
            {
                INetworkService networkSer = _serviceLocator.GetService<INetworkService>();
                // OnResponsed<TModel> is the network callback, so the TModel chosen here decides
                // the type a successful response body is deserialized into.
                requestID = networkSer.BeginRequest(requestMethod, uri, postData, contentType, OnResponsed<TModel>);
                _requestDic.Add(requestID, modelCallback);
                PadoLogger.Log(String.Format("[modelRequestID:{0}, requestCount + 1 = {1}] {2} Model Request", requestID.ToString(), _requestDic.Count.ToString(), typeof(TModel)));
            }
            catch (Exception ex)
            {
                PadoLogger.Log(ex, LogLevel.Exception);
                if (!_requestDic.Remove(requestID))
                    PadoLogger.Log(String.Format("[modelRequestID:{0}, requestCount = {1}] Failed to remove requestID!!", requestID.ToString(), _requestDic.Count.ToString()), LogLevel.Exception);
                else
                    PadoLogger.Log(String.Format("[modelRequestID:{0}, requestCount - 1 = {1}] Request Exception", requestID.ToString(), _requestDic.Count.ToString()));
                // After logging and cleanup the exception is rethrown, so the caller gets no
                // request ID back.
                throw ex;
            }
            return requestID;
        }

        private void OnResponsed<TModel>(int requestID, NetworkResultArgs responseData) where TModel : IModel
        {
            bool isAnswered = false;
            try
            {
                IModel model = null;
                // The status picks the model: Success deserializes the JSON body as TModel,
                // SessionTimeOut yields a SessionTimeOutModel, and any other status wraps the
                // response's exception in an ExceptionModel.
                switch (responseData.Status)
                {
                    case NetworkResultStatus.Success:
                        model = (IModel)PadoSerializer.Deserialize<TModel>(responseData.ResultData, SerializerTypes.Json);
                        break;
                    case NetworkResultStatus.SessionTimeOut:
                        model = new SessionTimeOutModel();
                        break;
                    default:
                        model = new ExceptionModel(responseData.Exception);
                        break;
                }

                model.NetworkResult = responseData.Status;
                PadoLogger.Log(String.Format("Response Callback Status : {0}", model.NetworkResult.ToString()));
                // If the caller's callback throws, the catches below log it and do not call it again.
                isAnswered = true;
                _requestDic[requestID].Invoke(model);
            }
            catch (SerializationException e)
            {
                PadoLogger.Log(e, LogLevel.Exception);
                // A failure before the callback ran, such as a deserialization error, still
                // answers the caller once, with an ExceptionModel wrapping the caught exception.
                if (!isAnswered)
                    _requestDic[requestID].Invoke(new ExceptionModel(e));
            }
            catch (Exception e)
            {
                PadoLogger.Log(e, LogLevel.Exception);
                if (!isAnswered)
                    _requestDic[requestID].Invoke(new ExceptionModel(e));
            }
            finally
            {
                // Runs on every path, so the ID is dropped even when the callback threw; a missing
                // ID is only logged, not thrown.
                if (!_requestDic.Remove(requestID))
                    PadoLogger.Log(String.Format("[modelRequestID:{0}, requestCount = {1}] Failed to remove requestID!!", requestID.ToString(), _requestDic.Count.ToString()), LogLevel.Exception);
                else
                    PadoLogger.Log(String.Format("[modelRequestID:{0}, requestCount - 1 = {1}] {2} Model Response", requestID.ToString(), _requestDic.Count.ToString(), typeof(TModel)));
            }
        }
    }
}
