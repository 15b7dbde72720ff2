/*
 * Binds the suoxiaogu component, which exposes its single image child under the field m_suoxiaogu
 * after construction.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_suoxiaogu : GComponent
	{
		public GImage m_suoxiaogu;
		public const string URL = "ui://nttwkbgrc889x1";

		public static UI_suoxiaogu CreateInstance()
		{
			return (UI_suoxiaogu)UIPackage.CreateObject("UIZenlalin", "suoxiaogu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Index 0 must be a GImage for this cast.
			m_suoxiaogu = (GImage)GetChildAt(0);
		}
	}
}
