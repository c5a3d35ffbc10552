/*
 * Base view model for a searchable list of repository records with a settings popup. Prepare
 * stores the starting filter. Initialize then reads the sort order and group filter from checklist
 * settings, whose keys use a per-type prefix, and loads every record in the background. After
 * loading it calls the DataLoaded hook and runs SearchCommand. A search prefilters AllData, keeps
 * the records that match Filter, orders them through OrderData (reversed when SortOrderIndex is
 * nonzero) and publishes the result as Data. Hiding the popup saves the settings and searches
 * again, and resetting clears them; subclasses extend each step through the virtual hooks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ArceusCompanion.Core.Helpers;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Settings;
using ArceusCompanion.Core.Repositories;
using ArceusCompanion.Core.Resources;
using Microsoft.AppCenter.Analytics;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace ArceusCompanion.Core.ViewModels.Base
{
	public abstract class SearchableRepositoryDataWithFilterViewModel<TData> : MvxViewModel<string> where TData : ISearchable
	{
		protected string filter;
		private readonly IDatabaseRepository<TData> _databaseRepository;
		protected IProgressDialog progressDialog;
		protected IAppSettings appSettings;
		private int _sortOrderIndex;

		/// <summary>
		/// Settings keys are built as prefix plus "::Name", so a TData named X reads and writes
		/// "X::SortOrderIndex"; overriding this changes which stored settings are used.
		/// </summary>
		protected virtual string checklistSettingsPrefix => typeof(TData).Name;
		protected virtual bool shouldGenerateProgressDialog => true;

		protected TData[] AllData
		{
			get;
			private set;
		}

		public string Filter
		{
			get => filter;
			set
			{
				if (String.Equals(filter, value, StringComparison.Ordinal))
					return;
				filter = value;
				this.RaisePropertyChanged(() => Filter);

				// Clearing the filter reruns the search at once so the full list returns;
				// non-empty text is only applied when SearchCommand is executed.
				if(String.IsNullOrEmpty(filter))
				{
					SearchCommand.Execute();
				}
			}
		}

		private bool _showSettingsPopup;
		public bool ShowSettingsPopup
		{
			get => _showSettingsPopup;
			private set
			{
				if (_showSettingsPopup == value) {
					return;
				}
				_showSettingsPopup = value;
				this.RaisePropertyChanged(() => ShowSettingsPopup);
			}
		}

		public int SortOrderIndex
		{
			get => _sortOrderIndex;
			set
			{
				if (_sortOrderIndex == value) {
					return;
				}
				_sortOrderIndex = value;
				this.RaisePropertyChanged(() => SortOrderIndex);
			}
		}

		private GroupFilterEntry[] _showGroupFilter;
		public GroupFilterEntry[] ShowGroupFilter
		{
			get => _showGroupFilter;
			protected set
			{
				// Arrays compare by reference here, so assigning a new array raises a change even
				// when its contents are equal.
				if (Object.Equals(ShowGroupFilter, value))
				{
					return;
				}
				_showGroupFilter = value;
				this.RaisePropertyChanged(() => ShowGroupFilter);
			}
		}

		private TData[] _data;
		public TData[] Data
		{
			get => _data;
			protected set
			{
				if (Object.Equals(Data, value))
				{
					return;
				}
				_data = value;
				this.RaisePropertyChanged(() => Data);
			}
		}

		public MvxCommand SearchCommand
		{
			get;
		}

		public MvxCommand ShowSettingsCommand
		{
			get;
		}

		public MvxCommand ResetSettingsCommand
		{
			get;
		}

		public MvxCommand HideSettingsCommand
		{
			get;
		}

		protected SearchableRepositoryDataWithFilterViewModel(
			IAppSettings settings,
			IDatabaseRepository<TData> databaseRepository)
		{
			_databaseRepository = databaseRepository;
			appSettings = settings;
			GenerateProgressDialog();
			ShowGroupFilter = new GroupFilterEntry[] { };

			SearchCommand = new MvxCommand(OnSearchCommandExecute);
			ShowSettingsCommand = new MvxCommand(() =>
			{
				ShowSettingsPopup = true;
			});
			ResetSettingsCommand = new MvxCommand(OnResetSettingsCommandExecute);
			HideSettingsCommand = new MvxCommand(OnHideSettingsCommandExecute);
		}

		public override void Prepare(string parameter)
		{
			// Sets the field rather than the property, so no change notification or search runs
			// before any data exists.
			filter = parameter;
		}

		public override async Task Initialize()
		{
			await base.Initialize();

			if (appSettings.ChecklistSettings[checklistSettingsPrefix + "::ShowGroupFilter"] is { } group)
			{
				ShowGroupFilter = JsonConvert.DeserializeObject<GroupFilterEntry[]>(group.ToString());
			}
			if (appSettings.ChecklistSettings[checklistSettingsPrefix + "::SortOrderIndex"] is { } sortOrderIndex)
			{
				// A failed parse leaves the field at 0; writing the field directly raises no
				// change notification.
				int.TryParse(sortOrderIndex.ToString(), out _sortOrderIndex);
			}
			LoadAdditionalChecklistSettings(appSettings.ChecklistSettings);

			// Not awaited, so Initialize returns before loading finishes; the continuation fills
			// AllData, runs the hook and then searches.
			_databaseRepository.GetAllAsync().ContinueWith(async data =>
			{
				AllData = (await data).ToArray();
				await DataLoaded();
				SearchCommand.Execute();
			});
		}

		protected virtual IOrderedEnumerable<TData> OrderData(System.Collections.Generic.IEnumerable<TData> data)
		{
			// A constant key keeps the input order, so the base ordering changes nothing;
			// subclasses override it to sort.
			return data.OrderBy(d => 1);
		}

		protected virtual Task DataLoaded()
		{
			return Task.CompletedTask;
		}

		protected virtual void OnSearchCommandExecute()
		{
			try
			{
				// Searches before loading has finished are ignored; the load continuation runs one
				// once AllData is set.
				if (AllData == null)
				{
					return;
				}

				if(progressDialog == null)
				{
					GenerateProgressDialog();
				}
				if(FormsApp.ApplicationLoaded)
				{
					progressDialog?.Show();
				}

				if(!String.IsNullOrEmpty(Filter))
				{
					Analytics.TrackEvent("Search request", new System.Collections.Generic.Dictionary<string, string>
					{
						{ "type", typeof(TData).Name },
						{
							"filter", Filter
						}
					});
				}

				var prefilteredData = PrefilterAllData(AllData);
				// For example, an ordering of A, B, C becomes C, B, A when SortOrderIndex is 1.
				Data = (SortOrderIndex != 0 ? OrderData(prefilteredData.Where(d => d.DoesMatch(Filter))).Reverse() : OrderData(prefilteredData.Where(d => d.DoesMatch(Filter)))).ToArray();
			}
			finally
			{
				// The finally block hides the dialog even when filtering throws or the method
				// returns early.
				if(progressDialog?.IsShowing ?? false)
				{
					progressDialog?.Hide();
				}
			}
		}

		protected void GenerateProgressDialog()
		{
			// A dialog is only created once the app is loaded, none exists yet and the subclass
			// allows it; otherwise each search tries again.
			if(!(FormsApp.ApplicationLoaded && progressDialog == null && shouldGenerateProgressDialog))
			{
				return;
			}
			var userDialogs = Mvx.IoCProvider.Resolve<IUserDialogs>();
			progressDialog = userDialogs.Progress(new ProgressDialogConfig
			{
				Title = AppResources.ProgressDialog_Loading,
				IsDeterministic = false,
				AutoShow = false
			});
		}

		private void OnResetSettingsCommandExecute()
		{
			ResetAdditionalChecklistSettings();
			ShowGroupFilter = new GroupFilterEntry[] { };
			SortOrderIndex = 0;
			SearchCommand.Execute();
			HideSettingsCommand.Execute();
			// Raising every property also refreshes bindings to subclass settings that the reset
			// hook changed.
			this.RaiseAllPropertiesChanged();
		}

		private void OnHideSettingsCommandExecute()
		{
			// Subclass settings are stored first, then the base keys, and the dictionary is
			// assigned back to ChecklistSettings.
			var settings = appSettings.ChecklistSettings;
			StoreAdditionalChecklistSettings(settings);
			// The sort index is stored as a number and the group filter as JSON text; Initialize
			// reads both back through ToString.
			settings[checklistSettingsPrefix + "::SortOrderIndex"] = SortOrderIndex;
			settings[checklistSettingsPrefix + "::ShowGroupFilter"] = JsonConvert.SerializeObject(ShowGroupFilter);
			appSettings.ChecklistSettings = settings;

			ShowSettingsPopup = false;
			SearchCommand.Execute();
		}

		/// <summary>
		/// Hook that narrows the records before text matching; the base version passes every record
		/// through.
		/// </summary>
		protected virtual System.Collections.Generic.IEnumerable<TData> PrefilterAllData(TData[] data)
		{
			return data;
		}

		protected virtual void LoadAdditionalChecklistSettings(SafeDictionary<string, object> settings)
		{
		}

		protected virtual void ResetAdditionalChecklistSettings()
		{
		}

		protected virtual void StoreAdditionalChecklistSettings(SafeDictionary<string, object> settings)
		{
		}
	}
}
