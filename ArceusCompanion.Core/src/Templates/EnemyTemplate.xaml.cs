/*
 * Code-behind for a resource dictionary compiled from XAML, whose constructor loads the entries
 * its markup declares.
 */
using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Converters;
using ArceusCompanion.Core.Effects;
using ArceusCompanion.Core.Extensions;
using ArceusCompanion.Core.Model.Data;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ArceusCompanion.Core.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnemyTemplate : ResourceDictionary
    {
        public EnemyTemplate()
        {
            // Without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
