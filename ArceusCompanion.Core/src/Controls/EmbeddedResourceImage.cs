using System;
using System.Reflection;
using ArceusCompanion.Resources;
using Xamarin.Forms;

namespace ArceusCompanion.Core.Controls
{
    /// <summary>
    /// An image embedded in an assembly: EmbeddedResourcePath is the resource name, or with
    /// ResolveImageType the icon name ResourceAccess turns into one; the resource is read from the
    /// assembly of ResourceLibraryType (by default ResourceAccess's). A missing resource shows
    /// nothing.
    /// </summary>
    public class EmbeddedResourceImage : Image
    {
        public static readonly BindableProperty EmbeddedResourcePathProperty = BindableProperty.Create(
            nameof(EmbeddedResourcePath), typeof(string), typeof(EmbeddedResourceImage), propertyChanged: OnResourceChanged);

        public static readonly BindableProperty ResolveImageTypeProperty = BindableProperty.Create(
            nameof(ResolveImageType), typeof(bool), typeof(EmbeddedResourceImage), false, propertyChanged: OnResourceChanged);

        public static readonly BindableProperty ResourceLibraryTypeProperty = BindableProperty.Create(
            nameof(ResourceLibraryType), typeof(Type), typeof(EmbeddedResourceImage), typeof(ResourceAccess), propertyChanged: OnResourceChanged);

        public string EmbeddedResourcePath
        {
            get => (string)GetValue(EmbeddedResourcePathProperty);
            set => SetValue(EmbeddedResourcePathProperty, value);
        }

        public bool ResolveImageType
        {
            get => (bool)GetValue(ResolveImageTypeProperty);
            set => SetValue(ResolveImageTypeProperty, value);
        }

        public Type ResourceLibraryType
        {
            get => (Type)GetValue(ResourceLibraryTypeProperty);
            set => SetValue(ResourceLibraryTypeProperty, value);
        }

        private static void OnResourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var image = (EmbeddedResourceImage)bindable;
            var path = image.EmbeddedResourcePath;
            var name = image.ResolveImageType && path != null ? ResourceAccess.GetIconPathForType(path) : path;
            image.Source = FromResource((image.ResourceLibraryType ?? typeof(ResourceAccess)).GetTypeInfo().Assembly, name);
        }

        /// <summary>
        /// The image of the named resource of the assembly; null when it has no such resource.
        /// </summary>
        internal static ImageSource FromResource(Assembly assembly, string name)
        {
            return name != null && assembly.GetManifestResourceInfo(name) != null
                ? ImageSource.FromStream(() => assembly.GetManifestResourceStream(name))
                : null;
        }
    }
}
