/*
 * Declares asynchronous storage for autofill entries, saved as whole objects and deleted by Guid,
 * and for named string secrets that are read, set and deleted by name.
 */
using KatjeAdmin.Core.Models;

namespace KatjeAdmin.Core.Contracts;

public interface IVaultService
{
    Task<IReadOnlyList<VaultAutofillEntry>> GetAutofillEntriesAsync(CancellationToken cancellationToken = default);
    Task SaveAutofillEntryAsync(VaultAutofillEntry entry, CancellationToken cancellationToken = default);
    Task DeleteAutofillEntryAsync(Guid id, CancellationToken cancellationToken = default);
    /// <summary>
    /// The nullable return lets an implementation yield no value for a name.
    /// </summary>
    Task<string?> GetSecretAsync(string name, CancellationToken cancellationToken = default);
    Task SetSecretAsync(string name, string value, CancellationToken cancellationToken = default);
    Task DeleteSecretAsync(string name, CancellationToken cancellationToken = default);
}
