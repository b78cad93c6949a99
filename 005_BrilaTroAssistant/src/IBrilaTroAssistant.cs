/*
 * Contract that gives callers read-only access to a Semantic Kernel instance.
 */
using Microsoft.SemanticKernel;

namespace BrilaTro.Assistant;

public interface IBrilaTroAssistant
{
    Kernel Kernel { get; }
}
