/*
 * Fixed identifier used to find this software in the loaded package.
 */
namespace JaltaRia.PanelPacker
{
    class CurrentComponentId
    {

        public static string Id = "2A72B1DA-F978-48D4-B895-F5F583CFF032";
    }
}
