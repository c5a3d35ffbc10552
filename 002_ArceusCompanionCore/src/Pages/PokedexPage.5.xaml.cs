using System;
using System.Linq;
using Plugin.Segmented.Control;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Presenters.Attributes;
using DLToolkit.Forms.Controls;

using ArceusCompanion.Core.Controls;
using ArceusCompanion.Core.Utils;
using ArceusCompanion.Core.ViewModels;
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[MvxMasterDetailPagePresentation(WrapInNavigationPage = true, Position = MasterDetailPosition.Detail)]
	public partial class PokedexPage : MvxContentPage<PokedexViewModel>
	{
		/// <summary>
		/// Guards the one-time load, so data is fetched only on the first Appearing event and not
		/// each time the page comes back into view.
		/// </summary>
		private bool firstLoad = true;

		private async void Page_Appearing(object seder, EventArgs args)
		{
			if (this.firstLoad)
			{
				// Cleared before the await so an Appearing event raised while LoadData is still
				// running does not start a second load.
				this.firstLoad = false;
				await this.ViewModel.LoadData();
				// Runs after the load so the filtered lists are built from filled data rather than
				// an empty PokedexList.
				this.FilterList((int)this.Segment.Position);
			}
		}

		private void Segment_Position(object sender, EventArgs e)
		{
			this.FilterList((int)this.Segment.Position);
		}

		private void FilterList(int index)
		{
			switch (index)
			{
				// This case sets no ItemsSource here; it only changes which list is visible.
				case 0: // Caught
					{
						this.listCaught.IsVisible = true;
						this.listNeed.IsVisible = false;
						this.listShiny.IsVisible = false;
						this.listMissing.IsVisible = false;
						break;
					}
				case 1: // Need
					{
						// Sorts highest number first, then keeps entries flagged Caught or Shiny.
						var sortedList = this.ViewModel.PokedexList.OrderByDescending(x => x.Number).Where(x => x.Flag == Flag.Caught || x.Flag == Flag.Shiny).ToList();
						this.listNeed.ItemsSource = sortedList; 
						this.listCaught.IsVisible = false;
						this.listNeed.IsVisible = true;
						this.listShiny.IsVisible = false;
						this.listMissing.IsVisible = false;
						break;
					}
				case 2: // Shiny
					{
						var sortedList = this.ViewModel.PokedexList.OrderByDescending(x => x.Number).Where(x => x.Flag == Flag.Shiny).ToList();
						this.listShiny.ItemsSource = sortedList;
						this.listCaught.IsVisible = false;
						this.listNeed.IsVisible = false;
						this.listShiny.IsVisible = true;
						this.listMissing.IsVisible = false;
						break;
					}
				case 3: // Missing
					{
						var sortedList = this.ViewModel.PokedexList.OrderByDescending(x => x.Number).Where(x => x.Flag == Flag.NotCaught).ToList();
						this.listMissing.ItemsSource = sortedList;
						this.listCaught.IsVisible = false;
						this.listNeed.IsVisible = false;
						this.listShiny.IsVisible = false;
						this.listMissing.IsVisible = true;
						break;
					}
			}
		}

		private void SegmentedControl1_OnValueChanged(object sender, ValueChangedEventArgs e)
		{
			// A segment value of 1 selects the map view; any other value shows the list view. The
			// value is parsed from its string form, so a non-numeric value throws.
			this.listView.IsVisible = !(int.Parse(e.NewValue.ToString()) == 1);
			this.mapView.IsVisible = int.Parse(e.NewValue.ToString()) == 1;
		}

		private void Map_ShowButtonTapped(object sender, EventArgs args)
		{
			// Only a TappedEventArgs carries the tapped entry; other event args are ignored.
			if (args is TappedEventArgs)
			{
				var arg = (TappedEventArgs)args;
				var pokemonEntry = (PokemonEntry)arg.Parameter;
				this.ViewModel.ShowPokemon(pokemonEntry);
			}
		}

		private static DataTemplate CreateTypeTemplate()
		{
			return new DataTemplate(() =>
			{
				var typeView = new TypeView();
				// Binds to the item itself, so each type in the source becomes one badge.
				typeView.SetBinding(TypeView.TypeProperty, ".");
				typeView.SetValue(TypeView.SizeProperty, TypeView.ControlSize.Medium);
				return typeView;
			});
		}
	}
}
