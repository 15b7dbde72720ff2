/*
 * Binds the tuoba component, which exposes its single image child under the field m_tuoba once
 * FairyGUI has built it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_tuoba : GComponent
	{
		public GImage m_tuoba;
		public const string URL = "ui://nttwkbgrc889wz";

		public static UI_tuoba CreateInstance()
		{
			return (UI_tuoba)UIPackage.CreateObject("UIZenlalin", "tuoba");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 must hold an image, or this cast fails.
			m_tuoba = (GImage)GetChildAt(0);
		}
	}
}
