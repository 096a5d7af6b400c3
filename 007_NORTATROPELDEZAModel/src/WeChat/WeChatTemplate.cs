/*
 * Declares an empty class with no members, so instances carry no data.
 */
namespace NORTATRO.PELDEZA.Model.WeChat
{
    public class WeChatTemplate
    {
    }
}
