/*
 * Immutable record that holds an API response's integer status code and body text.
 */
namespace KatjeAdmin.Core.Models;

public sealed record TransIpApiResponse(int StatusCode, string Body);
