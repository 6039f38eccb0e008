/*
 * Contract for comment and rating calls; every method takes RequestArgs and a callback that
 * receives an IModel result, and returns an int.
 */
using Pado.Framework.Model;
using System;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface ICommentRepository
    {
        /// <summary>
        /// Only the listing takes the product ID as its own parameter; the other five carry
        /// everything in RequestArgs.
        /// </summary>
        int GetComments(string productId, RequestArgs args, Action<IModel> modelCallback);
        int RecommendComment(RequestArgs args, Action<IModel> modelCallback);
        int AddComment(RequestArgs args, Action<IModel> modelCallback);
        int DeleteComment(RequestArgs args, Action<IModel> modelCallback);
        int CheckRatingAuthority(RequestArgs args, Action<IModel> modelCallback);
        int AddRating(RequestArgs args, Action<IModel> modelCallback);
    }
}
