/*
 * Shows one push message, passed in through Prepare. When the message has no title, a fallback
 * title is used.
 */
using System;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Resources;
using MvvmCross.ViewModels;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One received push message.
    /// </summary>
    public class PushMessageViewModel : MvxViewModel<PushData>
    {
        private PushData _data;

        /// <summary>
        /// An empty or null title falls back to the resource text.
        /// </summary>
        public string Title => string.IsNullOrEmpty(_data.Title) ? AppResources.PushMessageViewModel_Title_Fallback : _data.Title;

        public string HeaderImage => _data.HeaderImage;

        public string FooterImage => _data.FooterImage;

        public DateTime Received => _data.Received;

        public string Content => _data.Content;

        public string ExtendedContent => _data.ExtendedContent;

        /// <summary>
        /// Every property reads _data, so they can only be read after Prepare has run.
        /// </summary>
        public override void Prepare(PushData parameter)
        {
            _data = parameter;
        }
    }
}
