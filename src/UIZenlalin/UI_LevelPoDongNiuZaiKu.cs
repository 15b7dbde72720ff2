/*
 * Wraps the LevelPoDongNiuZaiKu component and exposes its scene controller and its content,
 * UI_UILevel and UI_block children as typed fields for the code that runs this level.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
	public class UI_LevelPoDongNiuZaiKu : GComponent
	{
		public Controller m_sceneChange;
		public UI_ContentPoDongNiuZaiKu m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrxgb2us";

		public static UI_LevelPoDongNiuZaiKu CreateInstance()
		{
			return (UI_LevelPoDongNiuZaiKu)UIPackage.CreateObject("UIZenlalin", "LevelPoDongNiuZaiKu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Indexes follow the editor's display order, so moving a child there breaks the cast
			// at that index.
			m_Content = (UI_ContentPoDongNiuZaiKu)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
