/*
 * Keeps push data as a single JSON array in a file under the app's storage path. Each operation
 * reads and deserializes the whole file, and every change rewrites the whole file before a
 * PushDataChanged event is published through the messenger. No state is kept in memory between
 * calls, so each call sees whatever is on disk at that moment.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ArceusCompanion.Core.DependencyServices;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Model.Messages;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;

namespace ArceusCompanion.Core.Repositories {
    public class PushDataFileRepository : IPushDataFileRepository {
        #region Constants        
        private const string FILE_NAME = "push_data.json";
        #endregion

        #region Variables
        private readonly ICoreService _coreService;
        private readonly IMvxMessenger _messenger;
        #endregion

        #region Constructor
        public PushDataFileRepository(ICoreService coreService, IMvxMessenger messenger) {
            this._coreService = coreService;
            this._messenger = messenger;
        }
        #endregion

        /// <summary>
        /// Returns the deserialized array from the file, or an empty array when the file does not
        /// exist yet.
        /// </summary>
        public PushData[] GetAll()
        {
            if (File.Exists(this._coreService.GetStorageFilePath(FILE_NAME))) {
                var json = File.ReadAllText(this._coreService.GetStorageFilePath(FILE_NAME));
                return JsonConvert.DeserializeObject<PushData[]>(json);
            }

            return new PushData[0];
        }

        /// <summary>
        /// Reads and deserializes the entire file just to count the items.
        /// </summary>
        public int Count()
        {
            return this.GetAll().Length;
        }

        /// <summary>
        /// Creates the file on the first add; existing items are loaded first so the append keeps
        /// them. No check is made for an existing UniqueID, so adding the same item twice stores it
        /// twice.
        /// </summary>
        public void AddData(PushData data)
        {
            var datas = new List<PushData>();
            if (File.Exists(this._coreService.GetStorageFilePath(FILE_NAME))) {
                var currentJson = File.ReadAllText(this._coreService.GetStorageFilePath(FILE_NAME));
                datas.AddRange(JsonConvert.DeserializeObject<PushData[]>(currentJson));
            }

            datas.Add(data);

            var json = JsonConvert.SerializeObject(datas.ToArray());
            File.WriteAllText(this._coreService.GetStorageFilePath(FILE_NAME), json);
            // Published only after the write, so listeners reading the file see the new content.
            this._messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.PushDataChanged));
        }

        /// <summary>
        /// Does nothing, including publishing no event, when the file is missing or no item has the
        /// given UniqueID.
        /// </summary>
        public void RemoveData(PushData data)
        {
            if (File.Exists(this._coreService.GetStorageFilePath(FILE_NAME))) {
                var datas = new List<PushData>();
                var currentJson = File.ReadAllText(this._coreService.GetStorageFilePath(FILE_NAME));
                datas.AddRange(JsonConvert.DeserializeObject<PushData[]>(currentJson));

                // Items are matched by UniqueID rather than by reference, and only the first match
                // is removed.
                var existingPushData = datas.FirstOrDefault(d => d.UniqueID == data.UniqueID);
                if (existingPushData != null) {
                    if (datas.Remove(existingPushData)) {
                        var json = JsonConvert.SerializeObject(datas.ToArray());
                        File.WriteAllText(this._coreService.GetStorageFilePath(FILE_NAME), json);
                        this._messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.PushDataChanged));
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the stored item by removing it and appending the new one, so a modified item
        /// moves to the end of the array. If the file is missing or nothing matches, nothing is
        /// written and no event is sent.
        /// </summary>
        public void ModifyData(PushData data)
        {
            if (File.Exists(this._coreService.GetStorageFilePath(FILE_NAME))) {
                var datas = new List<PushData>();
                var currentJson = File.ReadAllText(this._coreService.GetStorageFilePath(FILE_NAME));
                datas.AddRange(JsonConvert.DeserializeObject<PushData[]>(currentJson));

                var existingPushData = datas.FirstOrDefault(d => d.UniqueID == data.UniqueID);
                if (existingPushData != null) {
                    if (datas.Remove(existingPushData)) {
                        datas.Add(data);
                        var json = JsonConvert.SerializeObject(datas.ToArray());
                        File.WriteAllText(this._coreService.GetStorageFilePath(FILE_NAME), json);
                        this._messenger.Publish(new AppEvent(this, AppEvent.OccuredEvent.PushDataChanged));
                    }
                }
            }
        }
    }
}
