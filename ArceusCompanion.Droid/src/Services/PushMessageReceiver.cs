using System;
using ArceusCompanion.Core.Model.Data;
using ArceusCompanion.Core.Repositories;
using HeadlessDevice;

namespace ArceusCompanion.Droid.Services
{
    /// <summary>
    /// The app's receiver of push messages, as the push service's messaging service is on the
    /// phone: each message that arrives is kept in the push history.
    /// </summary>
    public class PushMessageReceiver
    {
        private readonly IPushDataFileRepository _pushDataRepository;

        public PushMessageReceiver(IPushDataFileRepository pushDataRepository)
        {
            _pushDataRepository = pushDataRepository;
        }

        public void Listen(Phone phone)
        {
            phone.PushReceived += OnMessageReceived;
        }

        private void OnMessageReceived(string title, string message)
        {
            _pushDataRepository.AddData(new PushData
            {
                UniqueID = Guid.NewGuid().ToString("N"),
                Received = DateTime.UtcNow,
                Title = title,
                Message = message,
                Content = message,
            });
        }
    }
}
