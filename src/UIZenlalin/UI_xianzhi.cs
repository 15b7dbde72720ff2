/*
 * Wraps the xianzhi component and binds its loader and graph children to fields by index in
 * ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_xianzhi : GComponent
	{
		public GLoader m_xianzhi;
		public GGraph m_n40;
		public const string URL = "ui://nttwkbgrg1zis0";

		public static UI_xianzhi CreateInstance()
		{
			return (UI_xianzhi)UIPackage.CreateObject("UIZenlalin", "xianzhi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Each cast throws if the layout's child order changes.
			m_xianzhi = (GLoader)GetChildAt(0);
			m_n40 = (GGraph)GetChildAt(1);
		}
	}
}
