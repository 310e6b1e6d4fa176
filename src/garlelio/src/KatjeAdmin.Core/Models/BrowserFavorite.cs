/*
 * Immutable record that pairs a favorite's display name and URL under an Id.
 */
namespace KatjeAdmin.Core.Models;

public sealed record BrowserFavorite(Guid Id, string DisplayName, string Url);
