using ArceusCompanion.Core.Model.Data;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// Picks the row template of a map filter entry by its FilterType: the special row (segments),
    /// the region row (a picker) or the default row (a switch).
    /// </summary>
    public class MapFilterEntryDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate SpecialDataTemplate { get; set; }

        public DataTemplate RegionFilterDataTemplate { get; set; }

        public DataTemplate DefaultDataTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            switch ((item as MapFilterEntry)?.Type)
            {
                case MapFilterEntry.FilterType.Special:
                    return SpecialDataTemplate;
                case MapFilterEntry.FilterType.Region:
                    return RegionFilterDataTemplate;
                default:
                    return DefaultDataTemplate;
            }
        }
    }
}
