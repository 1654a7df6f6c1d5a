/*
 * Supplies the two lower-case workflow node type names as read-only strings.
 */
namespace Shared.Constant;

public static class WorkFlowNodeTypes
{
    public static string Normal { get { return "normal"; } }
    public static string Adding { get { return "adding"; } }
}
