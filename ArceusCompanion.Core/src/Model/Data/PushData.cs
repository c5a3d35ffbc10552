using System;
using ArceusCompanion.Core.Extensions;

namespace ArceusCompanion.Core.Model.Data
{
    /// <summary>
    /// A received push message, kept as JSON by PushDataFileRepository. Title, Message and Icon show
    /// in the list; the message page shows the images and the HTML Content and ExtendedContent.
    /// </summary>
    public class PushData : ISearchable
    {
        public string UniqueID { get; set; }

        public DateTime Received { get; set; }

        public bool Sticky { get; set; }

        public string Title { get; set; }

        public string Message { get; set; }

        public string Icon { get; set; }

        public string HeaderImage { get; set; }

        public string FooterImage { get; set; }

        public string Content { get; set; }

        public string ExtendedContent { get; set; }

        public bool HasIcon => !string.IsNullOrEmpty(Icon);

        public bool DoesMatch(string filter) => Title.MatchesFilter(filter) || Message.MatchesFilter(filter);
    }
}
