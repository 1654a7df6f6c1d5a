/*
 * Gives workflow node reply kinds fixed integer codes, zero through three.
 */
namespace Shared.Constant;
public static class WorkFlowNodeReplyTypes
{
    public static int Parent => 0;
    public static int Yes => 1;
    public static int No => 2;
    public static int Custom => 3;
}
