// Stands in for uniSWF's pumpkin.text.TextField: a text on the display list.
using pumpkin.display;

namespace pumpkin.text
{
	public class TextField : DisplayObject
	{
		public string text = "";
	}
}
