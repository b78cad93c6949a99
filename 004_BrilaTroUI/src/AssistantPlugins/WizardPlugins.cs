/*
 * Declares WizardPlugins, an empty internal class with no members.
 */
namespace BrilaTro.UI.AssistantPlugins;

internal class WizardPlugins
{
}
