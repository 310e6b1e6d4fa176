/*
 * Seeds an in-memory vault with two autofill entries, each tied to a stored secret through its
 * SecretName, and prints them. It then deletes the first entry and its secret and prints what
 * remains. Entries and secrets sit in separate stores, so each delete must be done on both sides.
 */
using KatjeAdmin.Core.Contracts;
using KatjeAdmin.Core.Models;

// The caller hands in its own IVaultService and uses it only through the interface.
IVaultService vault = new InMemoryVault();

foreach (var (url, user) in new[] { ("https://mail.example", "katje"), ("https://dns.example", "admin") })
{
    var entry = new VaultAutofillEntry(Guid.NewGuid(), url, user, $"autofill:{url}");
    await vault.SaveAutofillEntryAsync(entry);
    await vault.SetSecretAsync(entry.SecretName, $"secret-for-{user}");
}
await Print("Saved:");

// Entries come back in the order they were saved, so index 0 is the mail.example entry.
var deleted = (await vault.GetAutofillEntriesAsync())[0];
await vault.DeleteAutofillEntryAsync(deleted.Id);
await vault.DeleteSecretAsync(deleted.SecretName);
await Print("Left:");
// The secret was removed just above, so GetSecretAsync yields null and "(null)" is printed.
Console.WriteLine($"Deleted secret {deleted.SecretName}: {await vault.GetSecretAsync(deleted.SecretName) ?? "(null)"}");

async Task Print(string title)
{
    Console.WriteLine(title);
    foreach (var entry in await vault.GetAutofillEntriesAsync())
        Console.WriteLine($"  {entry.Url} {entry.UserName} {await vault.GetSecretAsync(entry.SecretName) ?? "(null)"}");
}

sealed class InMemoryVault : IVaultService
{
    private readonly List<VaultAutofillEntry> _entries = [];
    private readonly Dictionary<string, string> _secrets = [];

    /// <summary>
    /// The list is copied, so a caller can iterate it while saves or deletes change it.
    /// </summary>
    public Task<IReadOnlyList<VaultAutofillEntry>> GetAutofillEntriesAsync(CancellationToken cancellationToken = default) => Task.FromResult<IReadOnlyList<VaultAutofillEntry>>(_entries.ToList());
    /// <summary>
    /// Any entry with the same Id is removed before adding, so saving acts as an upsert. A replaced
    /// entry moves to the end of the list.
    /// </summary>
    public Task SaveAutofillEntryAsync(VaultAutofillEntry entry, CancellationToken cancellationToken = default) { _entries.RemoveAll(e => e.Id == entry.Id); _entries.Add(entry); return Task.CompletedTask; }
    public Task DeleteAutofillEntryAsync(Guid id, CancellationToken cancellationToken = default) { _entries.RemoveAll(e => e.Id == id); return Task.CompletedTask; }
    /// <summary>
    /// An unknown name gives null rather than throwing.
    /// </summary>
    public Task<string?> GetSecretAsync(string name, CancellationToken cancellationToken = default) => Task.FromResult(_secrets.GetValueOrDefault(name));
    public Task SetSecretAsync(string name, string value, CancellationToken cancellationToken = default) { _secrets[name] = value; return Task.CompletedTask; }
    public Task DeleteSecretAsync(string name, CancellationToken cancellationToken = default) { _secrets.Remove(name); return Task.CompletedTask; }
}
