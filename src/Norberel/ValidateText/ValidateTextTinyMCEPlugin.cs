/*
 * Registers a TinyMCE toolbar button for the validatetext editor plugin. The class is empty, and
 * only its attribute carries the button's name, group, sort order and icon.
 */
using EPiServer.Editor.TinyMCE;

namespace Norberel.ValidateText
{
    [TinyMCEPluginButton(Description = "ValidateTextPlugin"
                         , GroupName = "validatetext"
                         , ButtonSortIndex = 10
                         , ButtonName = "validatetextbutton"
                         , PlugInName = "validatetext"
                         , IconUrl = "/util/editor/tinymce/plugins/validatetext/ValidateText.gif")]
    public class ValidateTextTinyMCEPlugin
    {
    }
}
