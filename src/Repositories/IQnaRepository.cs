/*
 * Contract for listing, reading, adding, editing and deleting a user's questions; each reports
 * through an IModel callback and returns an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IQnaRepository
    {
        int GetMyQnAs(RequestArgs args, Action<IModel> modelCallback);
        /// <summary>
        /// Detail takes the question ID as a string rather than RequestArgs.
        /// </summary>
        int GetMyQnADetail(string QnaId, Action<IModel> modelCallback);
        int AddQna(RequestArgs args, Action<IModel> modelCallback);
        int EditQna(RequestArgs args, Action<IModel> modelCallback);
        int DeleteQna(RequestArgs args, Action<IModel> modelCallback);
    }
}
