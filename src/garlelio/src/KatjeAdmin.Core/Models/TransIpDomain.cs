/*
 * Immutable record that carries a domain name and nothing else.
 */
namespace KatjeAdmin.Core.Models;

public sealed record TransIpDomain(string Name);
