/*
 * Immutable record that holds an API operation's method string and path.
 */
namespace KatjeAdmin.Core.Models;

public sealed record TransIpApiOperation(string Method, string Path);
