using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// Picks the row template of a map filter entry: the special row (segments), the region row
    /// (a picker) or the default row (a switch). The entries do not tell their kind yet, so every
    /// entry takes the default row.
    /// </summary>
    public class MapFilterEntryDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SpecialDataTemplate { get; set; }

        public DataTemplate RegionFilterDataTemplate { get; set; }

        public DataTemplate DefaultDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) => DefaultDataTemplate;
    }
}
