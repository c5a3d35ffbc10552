using System.Threading.Tasks;
using Billing;

namespace ArceusCompanion.Core.Services
{
    public class InAppPurchaseService : IInAppPurchaseService
    {
        private readonly AppStore _store;

        public InAppPurchaseService(AppStore store)
        {
            _store = store;
        }

        public async Task AcknowledgeConsumeOpenPurchases()
        {
            foreach (var purchase in await _store.GetOpenPurchasesAsync())
            {
                await _store.AcknowledgeAsync(purchase);
            }
        }
    }
}
