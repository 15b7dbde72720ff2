/*
 * Wraps the LevelGouLiangSaLe component from the UIZenlalin package and exposes its scene
 * controller, content child, UI_UILevel child and UI_block child as typed fields once FairyGUI has
 * built it.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelGouLiangSaLe : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentGouLiangSaLe m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrbigvtt";

		public static UI_LevelGouLiangSaLe CreateInstance()
		{
			// The UIZenlalin package must already be loaded and this class registered for the
			// resource, or the cast cannot yield this type.
			return (UI_LevelGouLiangSaLe)UIPackage.CreateObject("UIZenlalin", "LevelGouLiangSaLe");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Children are read by display index, so reordering them in the editor makes these
			// casts fail.
			m_Content = (UI_ContentGouLiangSaLe)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
