using System.Collections;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// A stack with one child per item of ItemsSource, made from ItemTemplate (a template or a
    /// selector); the children follow changes of the source.
    /// </summary>
    public class ItemsStack : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableLayout.ItemsSourceProperty;

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsStack), propertyChanged: OnItemTemplateChanged);

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// Hands a template, or a selector, on to the bindable layout of the stack or wrap.
        /// </summary>
        internal static void OnItemTemplateChanged(BindableObject layout, object oldValue, object newValue)
        {
            BindableLayout.SetItemTemplate(layout, newValue is DataTemplateSelector ? null : (DataTemplate)newValue);
            BindableLayout.SetItemTemplateSelector(layout, newValue as DataTemplateSelector);
        }
    }
}
