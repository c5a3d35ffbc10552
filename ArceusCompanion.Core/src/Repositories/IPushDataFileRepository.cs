/*
 * File-backed store of received push messages: read all, count, add, remove and change one.
 */
using ArceusCompanion.Core.Model.Data;

namespace ArceusCompanion.Core.Repositories
{
    public interface IPushDataFileRepository
    {
        PushData[] GetAll();
        int Count();
        void AddData(PushData data);
        void RemoveData(PushData data);
        void ModifyData(PushData data);
    }
}
