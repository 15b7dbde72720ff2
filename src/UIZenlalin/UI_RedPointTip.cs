/*
 * Wraps the RedPointTip component and binds its image child and its lblNum text field by index
 * when FairyGUI constructs it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_RedPointTip : GComponent
	{
		public GImage m_n89;
		public GTextField m_lblNum;
		public const string URL = "ui://nttwkbgrrnf1t2";

		public static UI_RedPointTip CreateInstance()
		{
			return (UI_RedPointTip)UIPackage.CreateObject("UIZenlalin", "RedPointTip");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n89 = (GImage)GetChildAt(0);
			// Only indexes 0 and 1 are read, so any later children stay unbound.
			m_lblNum = (GTextField)GetChildAt(1);
		}
	}
}
