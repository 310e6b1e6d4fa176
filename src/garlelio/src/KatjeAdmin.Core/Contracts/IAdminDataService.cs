/*
 * Declares asynchronous storage operations for three record kinds: browser session profiles,
 * favorites and AI analysis reports. Each call takes an optional cancellation token, and sessions
 * and favorites are removed by Guid.
 */
using KatjeAdmin.Core.Models;

namespace KatjeAdmin.Core.Contracts;

public interface IAdminDataService
{
    Task<IReadOnlyList<BrowserSessionProfile>> GetSessionsAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes a display name and an optional start URL, and hands back the created profile object
    /// rather than just an id.
    /// </summary>
    Task<BrowserSessionProfile> CreateSessionAsync(string displayName, string? startUrl = null, CancellationToken cancellationToken = default);
    Task RenameSessionAsync(Guid id, string displayName, CancellationToken cancellationToken = default);
    Task DeleteSessionAsync(Guid id, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<BrowserFavorite>> GetFavoritesAsync(CancellationToken cancellationToken = default);
    Task SaveFavoriteAsync(BrowserFavorite favorite, CancellationToken cancellationToken = default);
    Task DeleteFavoriteAsync(Guid id, CancellationToken cancellationToken = default);
    Task SaveAnalysisAsync(AiAnalysisHistory report, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<AiAnalysisHistory>> GetAnalysisHistoryAsync(CancellationToken cancellationToken = default);
}
