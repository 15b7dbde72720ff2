/*
 * Binds six scene components of the UIZenlalin package to typed public fields. Each class has a
 * CreateInstance factory that asks UIPackage for the item by package and item name and casts the
 * result to the class. Each also overrides ConstructFromXML to fill its fields from controller 0,
 * its children by display-list index and its transitions by index. All six start with the same
 * prefix: children 0 to 5 are a UI_BackGround, three UI_xianzhi and two GGraph. Beyond the URL
 * constant, the classes keep no state other than these references, which stay null until
 * ConstructFromXML has run.
 */
using FairyGUI;
using FairyGUI.Utils;

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentMaJiangGou item: 23 children at indices 0 to 22, one controller
    /// and six transitions, each reached through a public field.
    /// </summary>
    public class UI_ContentMaJiangGou : GComponent
    {
        /// <summary>
        /// Only controller index 0 is bound, so a second controller added to the item in the editor
        /// gets no field here.
        /// </summary>
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GMovieClip m_n76;
        public GMovieClip m_n74;
        public GImage m_n83;
        public GImage m_n77;
        public GImage m_n85;
        public GImage m_n79;
        public GImage m_kuang;
        public UI_majiangsitong m_majiangsitong;
        public GMovieClip m_n75;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_dogwalk;
        public GMovieClip m_dogwalk2;
        public UI_boyqiangqiangstand m_boyqiangqiangstand;
        public GImage m_n86;
        public GImage m_n87;
        public GImage m_n88;
        public GImage m_n89;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;

        public const string URL = "ui://nttwkbgrkn30we";

        public static UI_ContentMaJiangGou CreateInstance()
        {
            // The cast only succeeds when this class is registered as the extension for the
            // "ContentMaJiangGou" item and the "UIZenlalin" package has been added. Without that,
            // the factory returns a plain component and this line throws.
            return (UI_ContentMaJiangGou)UIPackage.CreateObject("UIZenlalin", "ContentMaJiangGou");
        }

        /// <summary>
        /// Binds every field by position, so the order of these assignments mirrors the child order
        /// of the editor layout. Moving a child shifts every later index. If m_n83 (index 8) and
        /// m_n77 (index 9) traded places, both casts would still succeed as GImage and the two
        /// fields would silently point at each other's image. Moving a GGraph into slot 6 would
        /// instead make the GMovieClip cast throw InvalidCastException.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            // Indices 0 to 5 hold the same six types in each class of this namespace, so a layout
            // change to that shared prefix has to be mirrored in all six ConstructFromXML methods.
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n76 = (GMovieClip)GetChildAt(6);
            m_n74 = (GMovieClip)GetChildAt(7);
            m_n83 = (GImage)GetChildAt(8);
            m_n77 = (GImage)GetChildAt(9);
            m_n85 = (GImage)GetChildAt(10);
            m_n79 = (GImage)GetChildAt(11);
            m_kuang = (GImage)GetChildAt(12);
            m_majiangsitong = (UI_majiangsitong)GetChildAt(13);
            m_n75 = (GMovieClip)GetChildAt(14);
            // The dog idle component sits at a different index in each scene (15 here, 23, 15, 16
            // and 28 in the others), so its index cannot be copied from one class to another.
            m_dogidle = (UI_dogidle_comp)GetChildAt(15);
            m_dogwalk = (GMovieClip)GetChildAt(16);
            m_dogwalk2 = (GMovieClip)GetChildAt(17);
            m_boyqiangqiangstand = (UI_boyqiangqiangstand)GetChildAt(18);
            m_n86 = (GImage)GetChildAt(19);
            m_n87 = (GImage)GetChildAt(20);
            m_n88 = (GImage)GetChildAt(21);
            m_n89 = (GImage)GetChildAt(22);
            // Transitions have their own index list, separate from the children. The six reads
            // here need the item to define transitions 0 to 5.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }
    }
}

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentPoDongNiuZaiKu item: 29 children at indices 0 to 28, controller 0
    /// and three transitions.
    /// </summary>
    public class UI_ContentPoDongNiuZaiKu : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_sofa01;
        public UI_lajitong m_lajitong;
        public GMovieClip m_n24;
        public GMovieClip m_n25;
        public GImage m_doghan;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_guizi m_guizi;
        public UI_yigui m_yigui;
        public UI_jiejie m_jiejie;
        public GMovieClip m_effect_siyao;
        public UI_naichawithxiguan m_naicha;
        public UI_niuzaiku m_niuzaiku;
        public UI_qunzi01 m_qunzi01;
        public UI_qunzi02 m_qunzi02;
        public UI_qunzi03 m_qunzi03;
        public UI_mama_saodi_comp m_mom;
        public UI_dogidle_comp m_dogidle;
        /// <summary>
        /// Same type as m_niuzaiku. The two are told apart only by index, 18 for m_niuzaiku and 24
        /// for this field, so no cast can detect that they have been swapped.
        /// </summary>
        public UI_niuzaiku m_niuzaikudonghua;
        /// <summary>
        /// Each of these three shares a type with m_qunzi01 to m_qunzi03. The originals sit at 19
        /// to 21 and these copies at 25 to 27, so reordering within either group goes unnoticed at
        /// runtime.
        /// </summary>
        public UI_qunzi01 m_qunzi01donghua;
        public UI_qunzi02 m_qunzi02donghua;
        public UI_qunzi03 m_qunzi03donghua;
        public GImage m_n71;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;

        public const string URL = "ui://nttwkbgrxgb2ur";

        /// <summary>
        /// If UIPackage.CreateObject hands back null, the cast passes null through without
        /// throwing, so a caller receives null rather than an exception.
        /// </summary>
        public static UI_ContentPoDongNiuZaiKu CreateInstance()
        {
            return (UI_ContentPoDongNiuZaiKu)UIPackage.CreateObject("UIZenlalin", "ContentPoDongNiuZaiKu");
        }

        /// <summary>
        /// Same positional binding as in the other scene classes. The 29 child reads need at least
        /// 29 children, and the three transition reads need transitions 0 to 2.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_sofa01 = (GImage)GetChildAt(6);
            m_lajitong = (UI_lajitong)GetChildAt(7);
            m_n24 = (GMovieClip)GetChildAt(8);
            m_n25 = (GMovieClip)GetChildAt(9);
            m_doghan = (GImage)GetChildAt(10);
            m_chatou = (UI_chatou)GetChildAt(11);
            m_dianshiji = (UI_dianshiji)GetChildAt(12);
            m_guizi = (UI_guizi)GetChildAt(13);
            m_yigui = (UI_yigui)GetChildAt(14);
            m_jiejie = (UI_jiejie)GetChildAt(15);
            m_effect_siyao = (GMovieClip)GetChildAt(16);
            m_naicha = (UI_naichawithxiguan)GetChildAt(17);
            m_niuzaiku = (UI_niuzaiku)GetChildAt(18);
            m_qunzi01 = (UI_qunzi01)GetChildAt(19);
            m_qunzi02 = (UI_qunzi02)GetChildAt(20);
            m_qunzi03 = (UI_qunzi03)GetChildAt(21);
            // m_mom and m_dogidle sit between the originals and the duplicate copies, so inserting
            // a child before index 22 shifts both of them along with the whole duplicate block.
            m_mom = (UI_mama_saodi_comp)GetChildAt(22);
            m_dogidle = (UI_dogidle_comp)GetChildAt(23);
            m_niuzaikudonghua = (UI_niuzaiku)GetChildAt(24);
            m_qunzi01donghua = (UI_qunzi01)GetChildAt(25);
            m_qunzi02donghua = (UI_qunzi02)GetChildAt(26);
            m_qunzi03donghua = (UI_qunzi03)GetChildAt(27);
            m_n71 = (GImage)GetChildAt(28);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
        }
    }
}

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentQianTiao item: 37 children at indices 0 to 36, controller 0 and
    /// nine transitions. It has the largest layout of the six.
    /// </summary>
    public class UI_ContentQianTiao : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_jiejiesitidle m_jiejiesitidle;
        public GImage m_n62;
        public UI_qiantiao m_qiantiao;
        public GImage m_n75;
        public UI_guizi m_guizi;
        public UI_kouzhao m_kouzhao;
        public UI_printer m_printer;
        public UI_moneyfake m_moneyfake;
        public GImage m_n89;
        public UI_dogidle_comp m_dogidle;
        public UI_chabeijiejie m_chabeijiejie;
        public UI_jiaoying m_jiaoying;
        public GMovieClip m_n78;
        public GImage m_duihuakuang;
        public UI_boystand m_boystand;
        public GImage m_n82;
        public GImage m_n83;
        public GImage m_n84;
        public GImage m_n85;
        /// <summary>
        /// Shares its type with m_chabeijiejie (index 16), while this field reads index 25, so the
        /// type check cannot tell the two apart.
        /// </summary>
        public UI_chabeijiejie m_chabeijiejiedonghua;
        public GMovieClip m_n88;
        public GMovieClip m_n56;
        public GMovieClip m_n57;
        /// <summary>
        /// The animated copy comes first here: index 29 for m_kouhongdonghua, then 30 for
        /// m_kouhong. The same holds for the UI_xieziWithMoney pair at 31 and 32. That order is the
        /// reverse of the originals-first layout in ContentPoDongNiuZaiKu.
        /// </summary>
        public UI_kouhong m_kouhongdonghua;
        public UI_kouhong m_kouhong;
        public UI_xieziWithMoney m_xieziWithMoneydonghua;
        public UI_xieziWithMoney m_xieziWithMoney;
        public GImage m_n90;
        /// <summary>
        /// Same type as m_moneyfake at index 13, and read from index 34.
        /// </summary>
        public UI_moneyfake m_moneyfakedonghua;
        public GImage m_n79;
        /// <summary>
        /// A plain GImage, unlike m_qiantiao, which is a UI_qiantiao component. Code that treats
        /// the two alike can only use members common to GObject.
        /// </summary>
        public GImage m_qiantiaodonghua;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public Transition m_t7;
        public Transition m_t8;

        public const string URL = "ui://nttwkbgrkn30wk";

        /// <summary>
        /// Returns a new component on each call. The item name passed here must match the editor
        /// item name exactly, and the package must be added before the call.
        /// </summary>
        public static UI_ContentQianTiao CreateInstance()
        {
            return (UI_ContentQianTiao)UIPackage.CreateObject("UIZenlalin", "ContentQianTiao");
        }

        /// <summary>
        /// Reads 37 children and 9 transitions, so the item must have at least that many of each. A
        /// child appended after index 36 stays unbound, but one inserted earlier shifts every later
        /// read.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_jiejiesitidle = (UI_jiejiesitidle)GetChildAt(6);
            m_n62 = (GImage)GetChildAt(7);
            m_qiantiao = (UI_qiantiao)GetChildAt(8);
            m_n75 = (GImage)GetChildAt(9);
            m_guizi = (UI_guizi)GetChildAt(10);
            m_kouzhao = (UI_kouzhao)GetChildAt(11);
            m_printer = (UI_printer)GetChildAt(12);
            m_moneyfake = (UI_moneyfake)GetChildAt(13);
            m_n89 = (GImage)GetChildAt(14);
            m_dogidle = (UI_dogidle_comp)GetChildAt(15);
            m_chabeijiejie = (UI_chabeijiejie)GetChildAt(16);
            m_jiaoying = (UI_jiaoying)GetChildAt(17);
            // Five GMovieClip children (indices 18, 26, 27, 28) share one type, so their relative
            // order is not checked by any cast.
            m_n78 = (GMovieClip)GetChildAt(18);
            m_duihuakuang = (GImage)GetChildAt(19);
            m_boystand = (UI_boystand)GetChildAt(20);
            m_n82 = (GImage)GetChildAt(21);
            m_n83 = (GImage)GetChildAt(22);
            m_n84 = (GImage)GetChildAt(23);
            m_n85 = (GImage)GetChildAt(24);
            m_chabeijiejiedonghua = (UI_chabeijiejie)GetChildAt(25);
            m_n88 = (GMovieClip)GetChildAt(26);
            m_n56 = (GMovieClip)GetChildAt(27);
            m_n57 = (GMovieClip)GetChildAt(28);
            m_kouhongdonghua = (UI_kouhong)GetChildAt(29);
            m_kouhong = (UI_kouhong)GetChildAt(30);
            m_xieziWithMoneydonghua = (UI_xieziWithMoney)GetChildAt(31);
            m_xieziWithMoney = (UI_xieziWithMoney)GetChildAt(32);
            m_n90 = (GImage)GetChildAt(33);
            m_moneyfakedonghua = (UI_moneyfake)GetChildAt(34);
            m_n79 = (GImage)GetChildAt(35);
            m_qiantiaodonghua = (GImage)GetChildAt(36);
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
            m_t7 = GetTransitionAt(7);
            m_t8 = GetTransitionAt(8);
        }
    }
}

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentTianQiYuGao item: 27 children at indices 0 to 26, controller 0
    /// and six transitions.
    /// </summary>
    public class UI_ContentTianQiYuGao : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public UI_yaokongqi m_yaokongqi;
        public GMovieClip m_n78;
        public GMovieClip m_n59;
        public GImage m_sofa01;
        /// <summary>
        /// m_n61 to m_n66 are six consecutive GImage children at indices 10 to 15. Any reordering
        /// inside that run leaves every cast valid and only changes which image each field holds.
        /// </summary>
        public GImage m_n61;
        public GImage m_n62;
        public GImage m_n63;
        public GImage m_n64;
        public GImage m_n65;
        public GImage m_n66;
        public UI_dogidle_comp m_dogidle;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_suoxiaogu m_suoxiaogu;
        public UI_guizi m_guizi;
        public UI_dumogu m_dumogu;
        public GImage m_n79;
        public GMovieClip m_n80;
        public GImage m_n82;
        public GMovieClip m_n86;
        public UI_dogzhongdu m_dogzhongdu;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;

        public const string URL = "ui://nttwkbgrss0wz0";

        public static UI_ContentTianQiYuGao CreateInstance()
        {
            return (UI_ContentTianQiYuGao)UIPackage.CreateObject("UIZenlalin", "ContentTianQiYuGao");
        }

        /// <summary>
        /// Same positional binding. The last child, m_dogzhongdu at index 26, is a typed component,
        /// so removing any earlier child makes this final read fail instead of silently picking up
        /// a wrong object.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_yaokongqi = (UI_yaokongqi)GetChildAt(6);
            m_n78 = (GMovieClip)GetChildAt(7);
            m_n59 = (GMovieClip)GetChildAt(8);
            m_sofa01 = (GImage)GetChildAt(9);
            m_n61 = (GImage)GetChildAt(10);
            m_n62 = (GImage)GetChildAt(11);
            m_n63 = (GImage)GetChildAt(12);
            m_n64 = (GImage)GetChildAt(13);
            m_n65 = (GImage)GetChildAt(14);
            m_n66 = (GImage)GetChildAt(15);
            // Here the dog idle component sits at index 16, right after the six-image run, so it
            // moves whenever that run changes length.
            m_dogidle = (UI_dogidle_comp)GetChildAt(16);
            m_chatou = (UI_chatou)GetChildAt(17);
            m_dianshiji = (UI_dianshiji)GetChildAt(18);
            m_suoxiaogu = (UI_suoxiaogu)GetChildAt(19);
            m_guizi = (UI_guizi)GetChildAt(20);
            m_dumogu = (UI_dumogu)GetChildAt(21);
            m_n79 = (GImage)GetChildAt(22);
            m_n80 = (GMovieClip)GetChildAt(23);
            m_n82 = (GImage)GetChildAt(24);
            m_n86 = (GMovieClip)GetChildAt(25);
            m_dogzhongdu = (UI_dogzhongdu)GetChildAt(26);
            // Six transitions, indices 0 to 5, matching the count in ContentMaJiangGou.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
        }
    }
}

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentWuRenJi item: 34 children at indices 0 to 33, controller 0 and
    /// seven transitions.
    /// </summary>
    public class UI_ContentWuRenJi : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n59;
        public UI_baoxianxiang2 m_baoxianxiang2;
        public UI_chatou m_chatou;
        public UI_dianshiji m_dianshiji;
        public UI_guizi m_guizi;
        public UI_yaokongqi m_yaokongqi;
        public UI_dianchi m_dianchi;
        public GImage m_n71;
        public UI_dianchibaozhuangdai m_dianchibaozhuangdai;
        public GImage m_n72;
        public GImage m_sofa02;
        public UI_boystand m_boystand;
        public GImage m_n73;
        public GImage m_n74;
        public UI_mamafindyaoshi m_mamafindyaoshi;
        public GImage m_n76;
        public UI_boyWithWuRenJiYaokong m_boyWithWuRenJiYaokong;
        public UI_tingjiping m_tingjiping;
        /// <summary>
        /// Same type as m_tingjiping, and read from index 24, directly after it at 23. If the two
        /// were swapped in the editor, each field would hold the other's object with no error.
        /// </summary>
        public UI_tingjiping m_tingjipingInScene;
        public GImage m_n83;
        public UI_wurenjiyaokong m_wurenjiyaokong;
        public UI_money m_money;
        public UI_dogidle_comp m_dogidle;
        public GMovieClip m_n89;
        public GMovieClip m_n90;
        public UI_wurenjiWithYaoshi m_wurenjiWithYaoshi;
        public UI_yaoshi m_yaoshi;
        public GImage m_n97;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;

        public const string URL = "ui://nttwkbgrkn30wg";

        /// <summary>
        /// Callers get a ContentWuRenJi instance whose fields are already bound, provided the item
        /// is registered to this class.
        /// </summary>
        public static UI_ContentWuRenJi CreateInstance()
        {
            return (UI_ContentWuRenJi)UIPackage.CreateObject("UIZenlalin", "ContentWuRenJi");
        }

        /// <summary>
        /// Binds 34 children and 7 transitions by position. Changing the count of children before
        /// index 33 moves m_n97, the last GImage, onto a different object or past the end of the
        /// list.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n59 = (GImage)GetChildAt(6);
            m_baoxianxiang2 = (UI_baoxianxiang2)GetChildAt(7);
            m_chatou = (UI_chatou)GetChildAt(8);
            m_dianshiji = (UI_dianshiji)GetChildAt(9);
            m_guizi = (UI_guizi)GetChildAt(10);
            m_yaokongqi = (UI_yaokongqi)GetChildAt(11);
            m_dianchi = (UI_dianchi)GetChildAt(12);
            m_n71 = (GImage)GetChildAt(13);
            m_dianchibaozhuangdai = (UI_dianchibaozhuangdai)GetChildAt(14);
            m_n72 = (GImage)GetChildAt(15);
            m_sofa02 = (GImage)GetChildAt(16);
            // UI_boystand is also used in ContentQianTiao, at index 20 there and at 17 here.
            m_boystand = (UI_boystand)GetChildAt(17);
            m_n73 = (GImage)GetChildAt(18);
            m_n74 = (GImage)GetChildAt(19);
            m_mamafindyaoshi = (UI_mamafindyaoshi)GetChildAt(20);
            m_n76 = (GImage)GetChildAt(21);
            m_boyWithWuRenJiYaokong = (UI_boyWithWuRenJiYaokong)GetChildAt(22);
            m_tingjiping = (UI_tingjiping)GetChildAt(23);
            m_tingjipingInScene = (UI_tingjiping)GetChildAt(24);
            m_n83 = (GImage)GetChildAt(25);
            m_wurenjiyaokong = (UI_wurenjiyaokong)GetChildAt(26);
            m_money = (UI_money)GetChildAt(27);
            m_dogidle = (UI_dogidle_comp)GetChildAt(28);
            m_n89 = (GMovieClip)GetChildAt(29);
            m_n90 = (GMovieClip)GetChildAt(30);
            m_wurenjiWithYaoshi = (UI_wurenjiWithYaoshi)GetChildAt(31);
            m_yaoshi = (UI_yaoshi)GetChildAt(32);
            m_n97 = (GImage)GetChildAt(33);
            // Seven transition reads, indices 0 to 6.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
        }
    }
}

namespace UIZenlalin
{
    /// <summary>
    /// Typed view over the ContentYuMao item: 23 children at indices 0 to 22, controller 0 and ten
    /// transitions. It is the only class here without a dog idle field.
    /// </summary>
    public class UI_ContentYuMao : GComponent
    {
        public Controller m_c1;
        public UI_BackGround m_bg;
        public UI_xianzhi m_n35;
        public UI_xianzhi m_n36;
        public UI_xianzhi m_n37;
        public GGraph m_n54;
        public GGraph m_n55;
        public GImage m_n56;
        public UI_jiejie_tingge m_jiejie_tingge;
        public GImage m_n74;
        public GImage m_n59;
        public UI_mama_fansheng m_mama_fansheng;
        public UI_yaoshi m_yaoshi;
        /// <summary>
        /// A different type from m_mama_fansheng despite the similar name. The casts at 10 and 12
        /// would therefore fail if the two children were swapped.
        /// </summary>
        public UI_mama_fansheng2 m_mama_fansheng2;
        public GImage m_n72;
        public GImage m_n75;
        public UI_guagouWithMaozi m_guagouWithMaozi;
        /// <summary>
        /// Shares UI_yumao with m_yumao. This copy reads index 16 and m_yumao reads the last index,
        /// 22.
        /// </summary>
        public UI_yumao m_yumaodonghua;
        public UI_longzierha m_longzierha;
        public UI_mojing m_mojing;
        public UI_huabi m_huabi;
        public UI_yanjing m_yanjing;
        public GImage m_n73;
        public UI_yumao m_yumao;
        public Transition m_t0;
        public Transition m_t1;
        public Transition m_t2;
        public Transition m_t3;
        public Transition m_t4;
        public Transition m_t5;
        public Transition m_t6;
        public Transition m_t7;
        public Transition m_t8;
        public Transition m_t9;

        public const string URL = "ui://nttwkbgrss0wz8";

        /// <summary>
        /// A null result from the package lookup comes back as null rather than an exception, since
        /// casting null succeeds.
        /// </summary>
        public static UI_ContentYuMao CreateInstance()
        {
            return (UI_ContentYuMao)UIPackage.CreateObject("UIZenlalin", "ContentYuMao");
        }

        /// <summary>
        /// Binds 23 children and 10 transitions. The transition list is the longest of the six, so
        /// the item must define transitions 0 to 9.
        /// </summary>
        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_bg = (UI_BackGround)GetChildAt(0);
            m_n35 = (UI_xianzhi)GetChildAt(1);
            m_n36 = (UI_xianzhi)GetChildAt(2);
            m_n37 = (UI_xianzhi)GetChildAt(3);
            m_n54 = (GGraph)GetChildAt(4);
            m_n55 = (GGraph)GetChildAt(5);
            m_n56 = (GImage)GetChildAt(6);
            m_jiejie_tingge = (UI_jiejie_tingge)GetChildAt(7);
            m_n74 = (GImage)GetChildAt(8);
            m_n59 = (GImage)GetChildAt(9);
            m_mama_fansheng = (UI_mama_fansheng)GetChildAt(10);
            m_yaoshi = (UI_yaoshi)GetChildAt(11);
            m_mama_fansheng2 = (UI_mama_fansheng2)GetChildAt(12);
            m_n72 = (GImage)GetChildAt(13);
            m_n75 = (GImage)GetChildAt(14);
            m_guagouWithMaozi = (UI_guagouWithMaozi)GetChildAt(15);
            m_yumaodonghua = (UI_yumao)GetChildAt(16);
            m_longzierha = (UI_longzierha)GetChildAt(17);
            m_mojing = (UI_mojing)GetChildAt(18);
            m_huabi = (UI_huabi)GetChildAt(19);
            m_yanjing = (UI_yanjing)GetChildAt(20);
            m_n73 = (GImage)GetChildAt(21);
            // The final child read. A layout with fewer than 23 children has no index 22 to
            // return.
            m_yumao = (UI_yumao)GetChildAt(22);
            // Transition fields m_t0 to m_t9 follow the item's transition order, so renaming a
            // transition in the editor changes nothing here, but reordering transitions does.
            m_t0 = GetTransitionAt(0);
            m_t1 = GetTransitionAt(1);
            m_t2 = GetTransitionAt(2);
            m_t3 = GetTransitionAt(3);
            m_t4 = GetTransitionAt(4);
            m_t5 = GetTransitionAt(5);
            m_t6 = GetTransitionAt(6);
            m_t7 = GetTransitionAt(7);
            m_t8 = GetTransitionAt(8);
            m_t9 = GetTransitionAt(9);
        }
    }
}
