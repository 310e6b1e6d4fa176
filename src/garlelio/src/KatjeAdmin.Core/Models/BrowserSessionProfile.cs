/*
 * Immutable record of a named browser session profile, with an optional start URL.
 */
namespace KatjeAdmin.Core.Models;

public sealed record BrowserSessionProfile(Guid Id, string DisplayName, string? StartUrl);
