/*
 * Describes a named prompt with an id, text, JSON flag and configuration.
 */
namespace BrilaTro.UI.Models;

public interface ILLMPrompt
{
    int Id { get; set; }
    string Name { get; set; }
    string Prompt { get; set; }
    bool IsJSON { get; set; }
    LLMPromptConfig Config { get; set; }
}
