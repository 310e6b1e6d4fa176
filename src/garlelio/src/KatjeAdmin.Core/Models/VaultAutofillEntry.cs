/*
 * Immutable record that links an Id, URL and user name to a secret name.
 */
namespace KatjeAdmin.Core.Models;

public sealed record VaultAutofillEntry(Guid Id, string Url, string UserName, string SecretName);
