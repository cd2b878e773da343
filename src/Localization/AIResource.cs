/*
 * Empty class with no members, so only its type can be used.
 */
namespace QuaviNia.XTime.AI.Localization;

public class AIResource
{
}
