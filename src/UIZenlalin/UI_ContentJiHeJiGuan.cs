/*
 * Exposes the parts of the ContentJiHeJiGuan component as typed fields. CreateInstance has the
 * package build it, and ConstructFromXML, called during that build, first lets FairyGUI create the
 * children, controller and five transitions, then picks each one out by position. If a child's
 * type differs from its cast, construction throws; if same-typed children change order in the
 * package, the wrong part is bound.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIZenlalin
{
    public class UI_ContentJiHeJiGuan : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_bingxiang m_bingxiang;
        public UI_chatou m_chatou;
        public UI_baoxiangui m_baoxiangui;
        public UI_itemYuan m_itemYuan2;
        public UI_taideng m_taideng;
        public UI_huotui m_huotui;
        public UI_itemSanJiao m_itemSanJiao;
        public UI_itemDuoBian02 m_itemDuoBian02;
        public UI_itemDuoBian01 m_itemDuoBian01;
        public UI_itemYuan m_itemYuan;
        public UI_yigui m_yigui;
        public UI_itemFang m_itemFang;
        public UI_dogzhongdu m_dogzhongdu;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n73;
        public GMovieClip m_n74;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public const string URL = "ui://nttwkbgrkn30w6";

        /// <summary>
        /// Casts the package's result to this type, which holds only while this class is registered
        /// as the extension for ContentJiHeJiGuan.
        /// </summary>
        public static UI_ContentJiHeJiGuan CreateInstance()
        {
            return (UI_ContentJiHeJiGuan)UIPackage.CreateObject("UIZenlalin", "ContentJiHeJiGuan");
        }

        public override void ConstructFromXML(XML xml)
        {
            // Must precede the lookups below, which read what the base call created.
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_bingxiang = (UI_bingxiang)GetChildAt(6);
            m_chatou = (UI_chatou)GetChildAt(7);
            m_baoxiangui = (UI_baoxiangui)GetChildAt(8);
            // m_itemYuan2 at index 9 and m_itemYuan at 15 are both UI_itemYuan; swapping them in
            // the package would go unnoticed because the casts still succeed.
            m_itemYuan2 = (UI_itemYuan)GetChildAt(9);
            m_taideng = (UI_taideng)GetChildAt(10);
            m_huotui = (UI_huotui)GetChildAt(11);
            m_itemSanJiao = (UI_itemSanJiao)GetChildAt(12);
            m_itemDuoBian02 = (UI_itemDuoBian02)GetChildAt(13);
            m_itemDuoBian01 = (UI_itemDuoBian01)GetChildAt(14);
            m_itemYuan = (UI_itemYuan)GetChildAt(15);
            m_yigui = (UI_yigui)GetChildAt(16);
            m_itemFang = (UI_itemFang)GetChildAt(17);
            m_dogzhongdu = (UI_dogzhongdu)GetChildAt(18);
            m_dogidle = (UI_dogidle_comp)GetChildAt(19);
            m_n73 = (GMovieClip)GetChildAt(20);
            m_n74 = (GMovieClip)GetChildAt(21);
            // Transition indexes count from 0 independently of the child indexes.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
        }
    }
}
