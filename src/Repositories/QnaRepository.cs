/*
 * Reads and writes the member's question-and-answer entries against the plain store domain, not
 * the secure one. Each method adds the access token and the current user id, and the create and
 * modify calls also add the current device id from the device context. The list and detail reads
 * send their parameters as a GET query, while creating, modifying and deleting post them
 * form-encoded. Results come back to the caller's callback as parsed models.
 */
using System;
using Pado.Framework.Model;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.IoC;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class QnaRepository : ModelRepositoryBase, IQnaRepository
    {
        public QnaRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
		}

        public int GetMyQnAs(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The list reply is parsed as a ListModel of QnaModel, and any paging or filter values
            // must come from the caller's args.
            return LoadModel<ListModel<QnaModel>>(
                string.Format("{0}/member/myQnAs?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain,
                    args.ParameterString),
                modelCallback);
        }

        /// <summary>
        /// Takes only the entry id and builds its own RequestArgs, so only the token and user id
        /// follow the path. For example, id 7 gives {domain}/member/myQnA/7?{params}, with QnaId
        /// inserted as given.
        /// </summary>
        public int GetMyQnADetail(string QnaId, Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The reply is parsed as a QuestionObjectModel wrapping QnaDetailModel, which is a
            // different shape from the list's model.
            return LoadModel<QuestionObjectModel<QnaDetailModel>>(
                string.Format("{0}/member/myQnA/{1}?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, QnaId,
                    args.ParameterString),
                modelCallback);
        }

        public int AddQna(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // deviceId is read from IDeviceContext.CurrentDevice, which must be set or this member
            // access throws; EditQna shares this need.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/createQna", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int EditQna(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Edits post to modifyQna with the same three stamped parameters as AddQna, so the
            // caller's args must identify the entry being changed.
            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/modifyQna", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int DeleteQna(RequestArgs args, Action<IModel> modelCallback)
        {
            // Deletion sends no deviceId, unlike the create and modify calls.
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/deleteMyQnA", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
