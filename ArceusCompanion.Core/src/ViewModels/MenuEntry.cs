using System;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// One entry of the side menu: a detail page by its title.
    /// </summary>
    public class MenuEntry
    {
        public MenuEntry(string title, string icon, Type viewModelType)
        {
            Title = title;
            Icon = icon;
            ViewModelType = viewModelType;
        }

        public string Title { get; }

        public string Icon { get; }

        public Type ViewModelType { get; }
    }
}
