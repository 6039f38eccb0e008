using System;

namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// What the payment popup posts, and whether the payment went through; the popup sets
    /// IsSuccess before it closes.
    /// </summary>
    public sealed class InicisPopupArgs
    {
        public InicisPopupArgs(string title, Uri uri, string postData)
        {
            this.Title = title;
            this.Uri = uri;
            this.PostData = postData;
        }

        public string Title { get; private set; }

        public Uri Uri { get; private set; }

        public string PostData { get; private set; }

        public bool IsSuccess { get; set; }
    }
}
