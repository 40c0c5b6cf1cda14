/*
 * Lists two kinds of program files: plugins with icons, and palettes.
 */
namespace ZaldeLio
{
	public enum ZaldeLioFiles
	{
		PluginsAndIcons,
		Palettes
	}
}
