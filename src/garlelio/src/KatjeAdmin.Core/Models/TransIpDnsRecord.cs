/*
 * Immutable record of a DNS record, with its name, expire value, type and content.
 */
namespace KatjeAdmin.Core.Models;

public sealed record TransIpDnsRecord(string Name, int Expire, string Type, string Content);
