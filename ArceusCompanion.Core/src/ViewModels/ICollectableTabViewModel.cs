using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.ViewModels
{
    /// <summary>
    /// A checklist tab whose cards (Templates/MapEntryTemplate) open an entry's details.
    /// </summary>
    public interface ICollectableTabViewModel
    {
        MapEntry SelectedEntry { get; set; }

        bool ShowEntryPopup { get; set; }
    }
}
