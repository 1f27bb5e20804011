// Stand-in for Maui.FenmeVel.InAppBilling: the subscription API the app calls, with no store behind it.
// It answers unpaid: no offering, no active entitlement, so a purchase fails. Only a test's own call to
// AddOffering/AddEntitlement gives it any; Initialize takes the key string and neither checks nor keeps it.
using Maui.FenmeVel.InAppBilling.Models;
using Maui.FenmeVel.InAppBilling.Services;

namespace Maui.FenmeVel.InAppBilling
{
    public static class ServiceCollectionExtensions
    {
        public static IServiceCollection AddFenmeVelBilling(this IServiceCollection services) => services.AddSingleton<IFenmeVelBilling, FenmeVelBilling>();
    }
}

namespace Maui.FenmeVel.InAppBilling.Services
{
    public interface IFenmeVelBilling
    {
        void Initialize(string apiKey);
        Task<IEnumerable<OfferingDto>> GetOfferings();
        Task<PurchaseResultDto> PurchaseProduct(PackageDto package);
        Task<CustomerInfoDto> GetCustomerInfo();
        Task GetActiveSubscriptions();
    }

    public sealed class FenmeVelBilling : IFenmeVelBilling
    {
        readonly List<OfferingDto> offerings = [];
        readonly List<EntitlementInfoDto> entitlements = [];

        /// <summary>Tests only: makes an offering available.</summary>
        public void AddOffering(OfferingDto offering) => offerings.Add(offering);

        /// <summary>Tests only: gives the customer an entitlement.</summary>
        public void AddEntitlement(EntitlementInfoDto entitlement) => entitlements.Add(entitlement);

        public void Initialize(string apiKey)
        {
        }

        public Task<IEnumerable<OfferingDto>> GetOfferings() => Task.FromResult<IEnumerable<OfferingDto>>(offerings.ToList());

        /// <summary>Succeeds only for a package of an offering a test added; it grants no entitlement by itself.</summary>
        public Task<PurchaseResultDto> PurchaseProduct(PackageDto package) =>
            Task.FromResult(offerings.Any(o => o.AvailablePackages.Contains(package))
                ? new PurchaseResultDto { IsSuccess = true }
                : new PurchaseResultDto { ErrorStatus = ErrorStatus.ProductNotAvailableForPurchase });

        public Task<CustomerInfoDto> GetCustomerInfo() => Task.FromResult(new CustomerInfoDto { Entitlements = entitlements.ToList() });

        public Task GetActiveSubscriptions() => Task.CompletedTask;
    }
}

namespace Maui.FenmeVel.InAppBilling.Models
{
    public class OfferingDto { public IEnumerable<PackageDto> AvailablePackages { get; set; } = []; }
    public class PackageDto { public string? Identifier { get; set; } }
    public enum ErrorStatus { None, ProductNotAvailableForPurchase }
    public class PurchaseResultDto { public bool IsSuccess { get; set; } public ErrorStatus ErrorStatus { get; set; } }
    public class CustomerInfoDto { public IEnumerable<EntitlementInfoDto> Entitlements { get; set; } = []; }
    public class EntitlementInfoDto { public bool IsActive { get; set; } public DateTime? ExpirationDate { get; set; } }
}
