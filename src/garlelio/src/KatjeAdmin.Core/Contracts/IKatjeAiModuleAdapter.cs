/*
 * Mirrors the analysis service's two signatures (dataset JSON or PNG bytes, plus a title and a
 * prompt), so an adapter can supply them.
 */
namespace KatjeAdmin.Core.Contracts;

public interface IKatjeAiModuleAdapter
{
    Task<string> AnalyzeDatasetAsync(string contextTitle, string jsonPayload, string promptInstruction, CancellationToken cancellationToken = default);
    Task<string> AnalyzeImageAsync(string contextTitle, string promptInstruction, byte[] pngImage, CancellationToken cancellationToken = default);
}
