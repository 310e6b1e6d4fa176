/*
 * Declares asynchronous TransIP access: listing domains, reading and saving a domain's DNS
 * records, and running generic API operations. ListServiceOperationsAsync returns
 * TransIpApiOperation values, the same type ExecuteResourceOperationAsync takes.
 */
using System.Text.Json;
using KatjeAdmin.Core.Models;

namespace KatjeAdmin.Core.Contracts;

public interface ITransIpService
{
    Task<IReadOnlyList<TransIpDomain>> ListDomainsAsync(CancellationToken cancellationToken = default);
    Task<IReadOnlyList<TransIpDnsRecord>> GetDnsRecordsAsync(string domain, CancellationToken cancellationToken = default);
    Task SaveDnsRecordsAsync(string domain, IReadOnlyCollection<TransIpDnsRecord> records, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<TransIpApiOperation>> ListServiceOperationsAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Path identifiers and query parameters arrive as string maps, while fields are JsonElement
    /// values so that non-string JSON can be passed.
    /// </summary>
    Task<TransIpApiResponse> ExecuteResourceOperationAsync(
        TransIpApiOperation operation,
        IReadOnlyDictionary<string, string> pathIdentifiers,
        IReadOnlyDictionary<string, string> queryParameters,
        IReadOnlyDictionary<string, JsonElement> fields,
        CancellationToken cancellationToken = default);
}
