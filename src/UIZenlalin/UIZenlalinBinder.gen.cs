/*
 * Registers, in one static pass, which C# class FairyGUI's UIObjectFactory should build for each
 * of 188 package item URLs, so that components created from those items come out as the matching
 * UI_ types. Nothing is stored in the binder itself; every mapping lives in the factory's global
 * table. BindAll has to run before any of these items is created, because the factory consults
 * that table at creation time, and objects already built keep the class they were made with. The
 * constructor does nothing, so callers need only the static method.
 */
namespace UIZenlalin
{
    /// <summary>
    /// Groups the registrations under one static entry point; the class declares no fields, so
    /// there is no per-instance state to keep in step with the factory.
    /// </summary>
    public class UIZenlalinBinder
    {
        /// <summary>
        /// Empty constructor: BindAll is static and touches only UIObjectFactory, so an instance
        /// carries nothing it needs.
        /// </summary>
        public UIZenlalinBinder()
        {
        }
        /// <summary>
        /// Each call below adds one URL-to-type entry to FairyGUI's factory table. Later, when a
        /// package item with a matching URL is created, for example through UIPackage.CreateObject
        /// or as a child of another component, the factory builds the registered type. Objects
        /// created before this method runs are not converted afterwards.
        /// </summary>
        public static void BindAll()
        {
            // The URL must match the item's URL in the loaded package character for character. A
            // URL that matches no item leaves its mapping unused, and that item is then built as
            // FairyGUI's default class without any error.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr10e0d10d", typeof(UI_jiejie_xuexi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr10e0d10e", typeof(UI_jiejie_tingge));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr10e0d10f", typeof(UI_mama_fansheng));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr10e0d10g", typeof(UI_mama_fansheng2));
            // FairyGUI constructs the registered type itself when it builds the item, so each type
            // passed here needs a constructor that takes no arguments.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr9getrf", typeof(UI_zennoria01));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgr9getrg", typeof(UI_zennoria02));
            // The calls run in ascending order of the URL string, not by type name. Because no URL
            // repeats within this method, reordering the lines would leave the resulting table
            // unchanged.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbigvtp", typeof(UI_UIBackBlue));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbigvtr", typeof(UI_UILoadingWithBack));
            // Content and Level types appear in adjacent pairs such as these two, each half under
            // its own URL. Registering one member of a pair does not bind the other, so both lines
            // are needed for both components to come out typed.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbigvts", typeof(UI_ContentGouLiangSaLe));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrbigvtt", typeof(UI_LevelGouLiangSaLe));
            // Calling BindAll more than once writes the same URL-to-type pairs again, so the table
            // ends up as it was after the first call.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc0be9c", typeof(UI_BackGround));
            // UI_Button is bound to a single package item's URL, so the mapping affects only
            // components built from that item, not every button in the package.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc0be9h", typeof(UI_Button));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc6q5d151", typeof(UI_UIYinSi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc6q5d152", typeof(UI_lblYinSi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889wx", typeof(UI_water));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889wy", typeof(UI_gouniao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889wz", typeof(UI_tuoba));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889x0", typeof(UI_laoshudong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889x1", typeof(UI_suoxiaogu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889x2", typeof(UI_dumogu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrc889x6", typeof(UI_dogzhongdu));
            // UI_UIAchievementDetail here, and UI_UIAchievement and UI_achieveitem further down,
            // sit under unrelated URLs. Binding is per URL, so each of the three needs its own
            // line however their names relate.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrca5dd14e", typeof(UI_UIAchievementDetail));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrcb57re", typeof(UI_UILevel));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdag0ul", typeof(UI_gouliangdishang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdpyryh", typeof(UI_boystand));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdpyryi", typeof(UI_jiejiesitidle));
            // If BindAll is never called, items at these URLs still load, but as FairyGUI's
            // default class. A test such as "as UI_UIWhichDay" on such an object then yields null.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrdvest7", typeof(UI_UIWhichDay));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tv9", typeof(UI_yigui));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tva", typeof(UI_niuzaiku));
            // UI_qunzi01, UI_qunzi02 and UI_qunzi03 are separate classes under separate URLs. An
            // item built from one of these URLs gets only its own class, never one of its
            // siblings.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvb", typeof(UI_qunzi01));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvc", typeof(UI_qunzi02));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvd", typeof(UI_qunzi03));
            // Within a Content/Level pair, the type bound to a URL decides the class of that item
            // only. When one component holds another as a child, each is typed through its own
            // registration.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvf", typeof(UI_ContentLiuYiLiu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvg", typeof(UI_LevelLiuYiLiu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvh", typeof(UI_jiandao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvi", typeof(UI_shengzi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvj", typeof(UI_guagou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvk", typeof(UI_shengziwithxiangquan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrff5tvo", typeof(UI_door));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrfj72d148", typeof(UI_imgIsNew));
            // UI_UILose, UI_UIWin and UI_UILogo are bound by three independent calls. A URL among
            // them that matches nothing affects only its own item; the other two still resolve.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1ziro", typeof(UI_UILose));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zirp", typeof(UI_UIWin));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zirz", typeof(UI_UILogo));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrg1zis0", typeof(UI_xianzhi));
            // The six types from here through UI_LevelMagicSister form three Content/Level pairs
            // on consecutive URLs. The calls do not depend on each other, so each member resolves
            // even if its partner's URL is absent from the package.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vv", typeof(UI_ContentBingXiangCangGou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vw", typeof(UI_LevelBingXiangCangGou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vx", typeof(UI_ContentFindPicture));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vy", typeof(UI_LevelFindPicture));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0vz", typeof(UI_ContentMagicSister));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0w0", typeof(UI_LevelMagicSister));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0w1", typeof(UI_weibolu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0w2", typeof(UI_huotuiwithbingkuai));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriqb0w3", typeof(UI_clock));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tu6", typeof(UI_bingxiang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tu7", typeof(UI_gouliang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tu8", typeof(UI_huotui));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tua", typeof(UI_naichawithxiguan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tub", typeof(UI_chabei));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tuc", typeof(UI_gouliangwan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tud", typeof(UI_saoba));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tue", typeof(UI_guizi));
            // UI_bingxiangdown and UI_bingxiangup are distinct items with distinct classes.
            // Nothing links them here, so registering or creating one does not affect the other.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tug", typeof(UI_bingxiangdown));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tuh", typeof(UI_bingxiangup));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgriy6tui", typeof(UI_chatou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrk7ued14c", typeof(UI_storyitem));
            // The fifteen lines from here to UI_LevelQianTiao register seven Content/Level pairs
            // plus UI_chuwuguan. That single type sits between the pairs because the list follows
            // URL order.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30w6", typeof(UI_ContentJiHeJiGuan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30w7", typeof(UI_LevelJiHeJiGuan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30w8", typeof(UI_ContentLaoShuJia));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30w9", typeof(UI_LevelLaoShuJia));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wa", typeof(UI_ContentChuWuGuan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wb", typeof(UI_LevelChuWuGuan));
            // UI_chuwuguan and UI_ContentChuWuGuan are separate types bound to separate URLs, so
            // the two lines do not collide.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wd", typeof(UI_chuwuguan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30we", typeof(UI_ContentMaJiangGou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wf", typeof(UI_LevelMaJiangGou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wg", typeof(UI_ContentWuRenJi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wh", typeof(UI_LevelWuRenJi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wi", typeof(UI_ContentZiHuaXiang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wj", typeof(UI_LevelZiHuaXiang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wk", typeof(UI_ContentQianTiao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrkn30wl", typeof(UI_LevelQianTiao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl7d5ys", typeof(UI_colorpen));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl7d5yt", typeof(UI_colorpenfense));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl7d5yu", typeof(UI_colorpenblack));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl7d5yv", typeof(UI_colorpenblue));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl8v3s9", typeof(UI_UIAchievement));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrl8v3sa", typeof(UI_achieveitem));
            // UI_UIYes and UI_UIYesNo here, and UI_UIYesNo2 further down, are three separate
            // bindings. A component built from one URL never takes another's class, even though
            // the names overlap.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotb", typeof(UI_UIYes));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotc", typeof(UI_UIYesNo));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotd", typeof(UI_UIShop));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebote", typeof(UI_UIQuestion));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotf", typeof(UI_UISeting));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrleboti", typeof(UI_UIStorys));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotj", typeof(UI_UIBack));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlebotl", typeof(UI_UIPause));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlnn3yd", typeof(UI_jiaodai));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlnn3ye", typeof(UI_yanliaoLanse));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlnn3yf", typeof(UI_yanliaoHeise));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlnn3yg", typeof(UI_yanliaoFense));
            // Here the Level type comes before its Content partner, the reverse of the other
            // pairs, because the list follows URL order rather than name order. The order of the
            // two calls has no effect on the result.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrlzllrb", typeof(UI_LevelZhenTou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrm46dra", typeof(UI_ContentZhenTou));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyj", typeof(UI_yaoshi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyk", typeof(UI_dianchibaozhuangdai));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyl", typeof(UI_wurenjiyaokong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvym", typeof(UI_dianchi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyn", typeof(UI_tingjiping));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyo", typeof(UI_money));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyp", typeof(UI_wurenjiWithYaoshi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyq", typeof(UI_boyWithWuRenJiYaokong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrmsnvyr", typeof(UI_mamafindyaoshi));
            // UI_printer begins a run of nine consecutive URLs that ends at UI_baoxianxiang2.
            // Sitting in the same run does not give those items a shared class, since each line
            // binds its own type.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcxs", typeof(UI_printer));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy4", typeof(UI_qiantiao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy5", typeof(UI_jiaoying));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy6", typeof(UI_chabeijiejie));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy7", typeof(UI_kouzhao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy8", typeof(UI_moneyfake));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcy9", typeof(UI_xieziWithMoney));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcya", typeof(UI_kouhong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrn9wcyc", typeof(UI_baoxianxiang2));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgro3amd113", typeof(UI_touxiangErHa));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgro3amd114", typeof(UI_touxiangLang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgro3amd115", typeof(UI_UIDaoJiShi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrotc4d10y", typeof(UI_iphone));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrp1pitu", typeof(UI_ContentZhenXianBao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrp1pitv", typeof(UI_LevelZhenXianBao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrp6ezw5", typeof(UI_dogegg));
            // Components nested inside another component are built through the same factory.
            // UI_bar_yinliang and UI_Slider1_grip therefore apply wherever those items appear as
            // children, not only when they are created directly.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14q", typeof(UI_bar_yinliang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14r", typeof(UI_Slider1_grip));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14s", typeof(UI_Slider1));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14t", typeof(UI_UIAbout));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd14z", typeof(UI_compTrash));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqrdkd150", typeof(UI_UIYesNo2));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrqtged10z", typeof(UI_jiejie_wantiphone));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrnf1t2", typeof(UI_RedPointTip));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrz1ytn", typeof(UI_block));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrrz1yto", typeof(UI_UILoading));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wyw", typeof(UI_huajiabroken));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wyx", typeof(UI_huajiafixed));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wyy", typeof(UI_ContentCanJiaoJi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wyz", typeof(UI_LevelCanJiaoJi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz0", typeof(UI_ContentTianQiYuGao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz1", typeof(UI_LevelTianQiYuGao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz2", typeof(UI_ContentKouXiangTang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz3", typeof(UI_LevelKouXiangTang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz6", typeof(UI_ContentIphone));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz7", typeof(UI_LevelIphone));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz8", typeof(UI_ContentYuMao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrss0wz9", typeof(UI_LevelYuMao));
            // Registering UI_UIMain does not create or show anything. BindAll only fills the
            // factory table, so a caller still has to create the item itself.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrtg30sb", typeof(UI_UIMain));
            // Items that a GList creates from its item URL also go through this factory, so list
            // entries built from this URL come out as UI_btnLevelInGList rather than a plain
            // component.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrtg30sf", typeof(UI_btnLevelInGList));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrx8", typeof(UI_baoxiangui));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrx9", typeof(UI_taideng));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrxa", typeof(UI_itemSanJiao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrxb", typeof(UI_itemDuoBian02));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrxc", typeof(UI_itemDuoBian01));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrxd", typeof(UI_itemYuan));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgruayrxe", typeof(UI_itemFang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrubwbup", typeof(UI_yaokongqi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrubwbuq", typeof(UI_brokenhole));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrvmgcxn", typeof(UI_majiangsitong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrvmgcxr", typeof(UI_boyqiangqiangstand));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrw2iwum", typeof(UI_dianshiji));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrw2iwun", typeof(UI_jiejie));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrw3utrh", typeof(UI_lajitong));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrw3utrl", typeof(UI_zhenxianbao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy100", typeof(UI_bananer));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy101", typeof(UI_coconut));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy102", typeof(UI_boySitOnShaFa));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy103", typeof(UI_jiejiething));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy104", typeof(UI_iphoneNoLogo));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy105", typeof(UI_kouxiangtang));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy106", typeof(UI_suliaodai));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy107", typeof(UI_guagouWithMaozi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy108", typeof(UI_yumao));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy109", typeof(UI_huabi));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy10a", typeof(UI_mojing));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy10b", typeof(UI_yanjing));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyy10c", typeof(UI_longzierha));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzl", typeof(UI_canjiaoji));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzm", typeof(UI_erji));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzn", typeof(UI_xiangji));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzo", typeof(UI_bear));
            // UI_Apple00 is registered after UI_Apple01 and UI_Apple02 because its URL sorts
            // later. The numeric suffixes in the names play no part in the binding.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzx", typeof(UI_Apple01));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzy", typeof(UI_Apple02));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxbyyzz", typeof(UI_Apple00));
            // Like the other pairs, UI_ContentPoDongNiuZaiKu and UI_LevelPoDongNiuZaiKu resolve
            // independently. A component from either URL is typed even if the other item is never
            // created.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxgb2ur", typeof(UI_ContentPoDongNiuZaiKu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgrxgb2us", typeof(UI_LevelPoDongNiuZaiKu));
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgryywcuj", typeof(UI_mama_saodi_comp));
            // With this last call the method has made 188 registrations, one per line from
            // UI_jiejie_xuexi down to UI_dogidle_comp. Binding another component type means adding
            // one more call with that item's exact URL.
            FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://nttwkbgryywcuk", typeof(UI_dogidle_comp));
        }
    }
}
