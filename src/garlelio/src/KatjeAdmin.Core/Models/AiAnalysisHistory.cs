/*
 * Immutable record of one AI analysis, with its time, title, instruction and result.
 */
namespace KatjeAdmin.Core.Models;

public sealed record AiAnalysisHistory(DateTimeOffset CreatedAt, string ContextTitle, string PromptInstruction, string Result);
