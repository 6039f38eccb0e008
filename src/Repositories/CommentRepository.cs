/*
 * Builds product comment and rating requests for the store server and hands each parsed reply to
 * the caller's callback. Every method first stamps the caller's RequestArgs with the security
 * service's access token and the current user's id. The two register calls also add the current
 * device id. Each method then formats a URL from the store context's domain and passes it to the
 * base LoadModel. The comment list is read with GET, with parameters in the query string; the
 * other calls POST the same parameter string as a form-encoded body. Registering a comment or a
 * rating goes to the secure store domain, and the rest go to the plain one.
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
    public sealed class CommentRepository : ModelRepositoryBase, ICommentRepository
    {
        public CommentRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {
        }

        /// <summary>
        /// productId goes into the path, not the parameter list, so productId "A1" yields
        /// {domain}/product/A1/comments?{params}. It is inserted by string.Format exactly as given.
        /// </summary>
        public int GetComments(string productId, RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            
            // CurrentUser is dereferenced directly, so without a current user this line throws
            // NullReferenceException before any request is built. Every method below that reads
            // CurrentUser shares this precondition.
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<CommentListModel>(
                string.Format("{0}/product/{1}/comments?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, productId, args.ParameterString),
                modelCallback);
        }

        /// <summary>
        /// Only the token and user id are added here, so the caller's args must already identify
        /// the comment being recommended.
        /// </summary>
        public int RecommendComment(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/product/method/recommendComment", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        /// <summary>
        /// Adds deviceId as well as the token and user id, and posts to CurrentStoreSecureDomain
        /// rather than the plain domain.
        /// </summary>
        public int AddComment(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/product/method/registComment", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int DeleteComment(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/product/method/deleteComment",
                _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        /// <summary>
        /// Posts like the other writes, but the reply is parsed as CheckRatingAuthModel, so callers
        /// receive that type in the callback.
        /// </summary>
        public int CheckRatingAuthority(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<CheckRatingAuthModel>(HttpMethod.Post,
                string.Format("{0}/product/method/checkRatingAuthority",
                _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        /// <summary>
        /// Mirrors AddComment in parameters and secure domain, but parses the reply as
        /// RegisterRatingModel.
        /// </summary>
        public int AddRating(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<RegisterRatingModel>(HttpMethod.Post,
                string.Format("{0}/product/method/registRating", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
