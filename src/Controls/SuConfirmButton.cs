/*
 * Declares a Button subclass that adds no members of its own.
 */
using System.Windows;
using System.Windows.Controls;
namespace ZaldeLio.Controls
{
	public class SuConfirmButton : Button
	{
	}
}
