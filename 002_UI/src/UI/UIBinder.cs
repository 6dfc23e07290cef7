using FairyGUI;

namespace UI
{
 /// <summary>
 /// Static registry of package-item extensions. Nothing here reads a registration back or stores
 /// data in the class, so its whole effect is the set of mappings left in UIObjectFactory once the
 /// Bind methods have run. The Part methods can be called on their own. Any URL registered by more
 /// than one of them names the same class in each, so running them in any order gives the same
 /// mappings for those shared URLs.
 /// </summary>
 public class UIBinder
 {
 /// <summary>
 /// Empty constructor. The class has no instance state and every binding method is static, so
 /// creating a UIBinder sets up no mappings by itself.
 /// </summary>
 public UIBinder()
 {
 }  
 
 /// <summary>
 /// Largest batch of mappings, one SetPackageItemExtension call per URL and class pair. Several
 /// URLs are registered more than once inside this method. Where the later call names a different
 /// class, that later class is the one the factory uses once the method returns, so moving such a
 /// call above or below its twin changes which class the item becomes. Where both calls name the
 /// same class, the result is the same whichever runs last.
 /// </summary>
 public static void BindAllPart1()
 {
  // Each call pairs an exact URL string with a class, and the string is matched as a whole key. A
  // mistyped URL compiles and runs without error, but the real item is then built as its default
  // component type. A renamed or deleted class instead fails the build, because typeof is checked
  // at compile time. Each class is created through reflection without arguments, so it needs a
  // public parameterless constructor.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lk5fjs0l8rmw1d", typeof(UI.shangdian.UI_shangcheng2));
  // UI_ShopItem is registered again later in this method with the same URL and class. Both calls
  // store the same type, so the outcome does not depend on which copy runs last.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lk5fjs0l8rmw1v", typeof(UI.shangdian.UI_ShopItem));
  // The zhandou progress-bar classes are registered out of numeric order: 1 and 4 first, then 2
  // and 3 further down. Order only matters between calls for the same URL. These four URLs all
  // differ, so each bar keeps its own class whatever the sequence.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ikd6z", typeof(UI.zhandou.UI_ZhanDou_JinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ikd612", typeof(UI.zhandou.UI_ZhanDou_JinDuTiao4));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5vod3u", typeof(UI.zhandou.UI_jueseyou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ikd610", typeof(UI.zhandou.UI_ZhanDou_JinDuTiao2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5wgp0s", typeof(UI.zhandou.UI_liaotian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ikd611", typeof(UI.zhandou.UI_ZhanDou_JinDuTiao3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ikd6w", typeof(UI.zhandou.UI_juesezuo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5kdg8i", typeof(UI.zhandou.UI_ZhanDou_TiaoZhanboss));
  // UI_ZuJian1, UI_zhuangbei2 and UI_zhuangbei1, among others here, are registered again with the
  // same URLs and classes in BindAllPart2. UI_AnNiu1, UI_AnNiu3 and UI_AnNiu4 are not, so only
  // this method maps those three.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyx15", typeof(UI.zhuangbei.UI_ZuJian1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqq9jf1o", typeof(UI.zhuangbei.UI_AnNiu4));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgq8rmwf", typeof(UI.zhuangbei.UI_AnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyx1b", typeof(UI.zhuangbei.UI_AnNiu3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyx14", typeof(UI.zhuangbei.UI_aa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyxv", typeof(UI.zhuangbei.UI_zhuangbei2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgq8rmw0", typeof(UI.zhuangbei.UI_zhuangbei1));
  // Start of the first CommonUI run. Many of these URLs are registered again in BindAllPart2 and
  // BindAllPart5 with the very same classes, so the shared components stay mapped whichever of the
  // Part methods have run. A change to one of these pairs has to be made in every method that
  // repeats it. Otherwise whichever method runs last decides the class, and the result depends on
  // call order.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux438", typeof(UI.CommonUI.UI_LuZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux434", typeof(UI.CommonUI.UI_HongZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux430", typeof(UI.CommonUI.UI_ChengZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42y", typeof(UI.CommonUI.UI_DaBiaoTiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3r", typeof(UI.CommonUI.UI_CaiDanLanJinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43e", typeof(UI.CommonUI.UI_FanYeZuo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733j", typeof(UI.CommonUI.UI_JiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43a", typeof(UI.CommonUI.UI_YeQian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux435", typeof(UI.CommonUI.UI_JiaHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux431", typeof(UI.CommonUI.UI_GuanBi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43f", typeof(UI.CommonUI.UI_WenHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43b", typeof(UI.CommonUI.UI_XiaoAnNiuBiaoTiHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux432", typeof(UI.CommonUI.UI_HongDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux436", typeof(UI.CommonUI.UI_LuDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3t", typeof(UI.CommonUI.UI_YuanJiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733k", typeof(UI.CommonUI.UI_TuBiaoKuang1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43g", typeof(UI.CommonUI.UI_XiaoBiaoTiAnNiuLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733l", typeof(UI.CommonUI.UI_TuBiaoKuang2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43c", typeof(UI.CommonUI.UI_ZhuangBeiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3n", typeof(UI.CommonUI.UI_CaiDanLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux437", typeof(UI.CommonUI.UI_LuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux433", typeof(UI.CommonUI.UI_HongXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42z", typeof(UI.CommonUI.UI_ChengXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3s", typeof(UI.CommonUI.UI_JiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3o", typeof(UI.CommonUI.UI_CaiDanLanAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42w", typeof(UI.CommonUI.UI_XingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3w", typeof(UI.CommonUI.UI_DaGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq3ws3m", typeof(UI.CommonUI.UI_GuanBi2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43d", typeof(UI.CommonUI.UI_FanYeYou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733i", typeof(UI.CommonUI.UI_GuaiWuKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb45", typeof(UI.CommonUI.UI_JiaoSeXuanZe));
  // A wujiangpeiyang mapping sits inside the CommonUI run. Each call is independent of its
  // neighbours, so grouping or position has no effect on the resulting table as long as no other
  // call uses this URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://x6iqbzbtq3ws0", typeof(UI.wujiangpeiyang.UI_wujiangpeiyang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmdz347", typeof(UI.CommonUI.UI_XingXingYuKongXingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb48", typeof(UI.CommonUI.UI_KeDianJiJiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb4c", typeof(UI.CommonUI.UI_KuangAnNiu));
  // The ditu mappings are split across this method: UI_fangzi and UI_ditu here, and
  // UI_fangzianniu, UI_wenzi, UI_tianzhanboss and the two ditu _win classes further down. Every
  // URL is distinct, so the split has no effect on the outcome.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2np4i7", typeof(UI.ditu.UI_fangzi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2n5il1", typeof(UI.ditu.UI_ditu));
  // UI_bingfaleibie is registered here, while UI_bingfa_win comes much later in the method. An
  // item only needs its own URL registered before it is created, not every class of its namespace.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://knjceh3cka5k2", typeof(UI.bingfa.UI_bingfaleibie));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2tiwxh", typeof(UI.ditu.UI_linePart));
  // UI_DaGou_DanXuan has its own URL, separate from UI_DaGou. Similar class names never share a
  // mapping, because the factory matches whole URL strings only.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsxpvs4d", typeof(UI.CommonUI.UI_DaGou_DanXuan));
  // The zhuye classes are spread through this method. UI_zhuye_win comes later and is registered
  // twice with the same URL and class. UI_PaiXing, UI_FuLi, UI_FanLi, UI_ShouChongZengLi,
  // UI_ShenShouJiangLin and UI_xianli come near the end, and UI_MuBiao is mapped in BindAllPart5.
  // No two zhuye calls use the same URL with different classes, so their relative positions do not
  // matter.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fk17", typeof(UI.zhuye.UI_HuoDong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fkv", typeof(UI.zhuye.UI_ChengJiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fks", typeof(UI.zhuye.UI_YouJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcei3329", typeof(UI.zhuye.UI_ChongZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fkp", typeof(UI.zhuye.UI_GongGao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh1u", typeof(UI.zhuye.UI_YanWuChang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh20", typeof(UI.zhuye.UI_JunTuan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh1r", typeof(UI.zhuye.UI_TieJiangPu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh1k", typeof(UI.zhuye.UI_ChengMen));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh23", typeof(UI.zhuye.UI_FuYa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fk14", typeof(UI.zhuye.UI_ZhanLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fky", typeof(UI.zhuye.UI_LiaoTian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcu7fk11", typeof(UI.zhuye.UI_HaoYou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh1x", typeof(UI.zhuye.UI_DianJiangTai));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrc81gh1n", typeof(UI.zhuye.UI_ShangCheng));
  // UI_yipai and UI_yipaichenghao are registered here. The gerenxinxi _win classes
  // (UI_guajishezhi_win, UI_genggaiqianmingmingzi_win, UI_genggaichenghao_win, UI_gerenxinxi_win)
  // come later in this same method, so all of them are in place once it returns.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgspqiv5", typeof(UI.gerenxinxi.UI_yipai));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgspqiv8", typeof(UI.gerenxinxi.UI_yipaichenghao));
  // Each of these seven CommonUI pairs is registered again, with the same class, in both
  // BindAllPart2 and BindAllPart5: UI_DaGouBaiSe, UI_Bi, UI_Gou, UI_ShuXiao, UI_58x58,
  // UI_JinDuTiaoLanSe and UI_TiaoZhan. Whichever method runs last, the factory ends up with the
  // same class for each of these URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gslf544p", typeof(UI.CommonUI.UI_DaGouBaiSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4h", typeof(UI.CommonUI.UI_Bi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsnrip4d", typeof(UI.CommonUI.UI_Gou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4l", typeof(UI.CommonUI.UI_ShuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmstm4q", typeof(UI.CommonUI.UI_58x58));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gshajk4o", typeof(UI.CommonUI.UI_JinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsork953", typeof(UI.CommonUI.UI_TiaoZhan));
  // First run of juntuan mappings, continued in several later runs of this method. All juntuan
  // URLs differ from one another and none appears in the other Part methods. No juntuan call
  // replaces another mapping, and only this method gives juntuan items their classes.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpq42j4", typeof(UI.juntuan.UI_TuanZhangNeiRongKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpgl3dd", typeof(UI.juntuan.UI_KaiQiBOSS_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpq42j5", typeof(UI.juntuan.UI_PuTongJiaoSeKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpgl3db", typeof(UI.juntuan.UI_RuTuanTiaoJian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdph6m20", typeof(UI.juntuan.UI_JunTuan_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpor2b6", typeof(UI.juntuan.UI_JunTuanGuanLi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpgl3d8", typeof(UI.juntuan.UI_GongGaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpgl3d9", typeof(UI.juntuan.UI_BianJiGongGao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpvffu2", typeof(UI.juntuan.UI_JunTuanChengYuan_win));
  // UI_XiaoBanDaGou, UI_JinDuTiao, UI_JinDuTiao1 and UI_ShengXingKuang are CommonUI pairs that
  // BindAllPart2 also registers with identical classes, so either method alone maps them.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspqiv4m", typeof(UI.CommonUI.UI_XiaoBanDaGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsg4j04s", typeof(UI.CommonUI.UI_JinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsw4pa4z", typeof(UI.CommonUI.UI_JinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsg4j04u", typeof(UI.CommonUI.UI_ShengXingKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2i5uvi", typeof(UI.ditu.UI_fangzianniu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpsdxfo", typeof(UI.juntuan.UI_ZhuangBeiXiangQing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz15", typeof(UI.juntuan.UI_jtAnNiu1));
  // juntuan and wanjiaxinxi both declare classes named UI_JinDuTiaoHong and UI_JinDuTiaoLan.
  // chibiaozhan reuses both names, and mohuaruqin reuses the first. The namespace-qualified typeof
  // together with the distinct URLs keeps each item bound to its own class.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpdrzfl", typeof(UI.juntuan.UI_JinDuTiaoHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1e", typeof(UI.juntuan.UI_TuiJianLieBiaoXiaLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1p", typeof(UI.juntuan.UI_jtGongXianjt));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz16", typeof(UI.juntuan.UI_jtAnNiu2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1q", typeof(UI.juntuan.UI_jtChengYuanjt));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1c", typeof(UI.juntuan.UI_jtAnNiu6));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1s", typeof(UI.juntuan.UI_ZhengChangZhuangTaiXiaLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1b", typeof(UI.juntuan.UI_jtAnNiu5));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpdrzfm", typeof(UI.juntuan.UI_JinDuTiaoLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz17", typeof(UI.juntuan.UI_jtAnNiu3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpdrzff", typeof(UI.juntuan.UI_JunTuanChengYuanRenYuan_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1t", typeof(UI.juntuan.UI_LieBiaoShuZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1o", typeof(UI.juntuan.UI_jtQianDaojt));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1a", typeof(UI.juntuan.UI_jtAnNiu4));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1d", typeof(UI.juntuan.UI_TuiJianJunTuanLieBiao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpotiz1r", typeof(UI.juntuan.UI_jtGuanLijt));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpx1dnt", typeof(UI.juntuan.UI_PaiXingLieBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpsdxfq", typeof(UI.juntuan.UI_JunTuanPaiXingBang_win));
  // The yanwuchang mappings come in two runs: these three, then a later set with
  // UI_LiuYanBanKuang, UI_YanWuChangLiaoTian, the yanwuchang _win classes and
  // UI_LiaoTianXiaoKuang. Every yanwuchang URL is distinct, so neither run replaces the other.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0mstm5", typeof(UI.yanwuchang.UI_paiming));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0mstm2", typeof(UI.yanwuchang.UI_jingjikuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0nrip0", typeof(UI.yanwuchang.UI_jingji_win));
  // The tiaozhanmingjiang UI_xiaokuang registered here is a different class from the
  // jingcaihuodong UI_xiaokuang further down. Each has its own URL, so neither registration
  // affects the other.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdn3q61", typeof(UI.tiaozhanmingjiang.UI_tiaozhanmingjiang_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdgqit14", typeof(UI.tiaozhanmingjiang.UI_tiaozhanmingjiangfuben_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdsm2w1b", typeof(UI.tiaozhanmingjiang.UI_zuoyoufanye));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdi5uv19", typeof(UI.tiaozhanmingjiang.UI_gainiandiaoluo1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdrwce17", typeof(UI.tiaozhanmingjiang.UI_xiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdi5uv18", typeof(UI.tiaozhanmingjiang.UI_gainiandiaoluo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdgqitz", typeof(UI.tiaozhanmingjiang.UI_difangzhenying));
  // UI_bangzhu is registered here, and UI_helpItem and UI_noticeItem of the same namespace much
  // later. Each registration takes effect only for its own item.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iomv3ab7jh1j0", typeof(UI.bangzhu.UI_bangzhu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpj33z1x", typeof(UI.juntuan.UI_MemberOperate_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpqqkf1x", typeof(UI.juntuan.UI_ChengYuanCaoZuo_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpqqkf1w", typeof(UI.juntuan.UI_ZhengBaXinXi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpqqkf1u", typeof(UI.juntuan.UI_GongHuiZhengBaSai_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqqkf4v", typeof(UI.CommonUI.UI_LanSeBiaoQian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdphmvy20", typeof(UI.juntuan.UI_GongXianPaiXingShuZhi));
  // These three wanjiaxinxi pairs are registered again, unchanged and in a different order, near
  // the end of BindAllPart2. The three URLs differ from one another, so the order inside either
  // method has no effect.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf1", typeof(UI.wanjiaxinxi.UI_GeRenXinXi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf2", typeof(UI.wanjiaxinxi.UI_JinDuTiaoHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf5", typeof(UI.wanjiaxinxi.UI_JinDuTiaoLan));
  // The jingcaihuodong UI_xiaokuang is registered here and again a few calls later with the same
  // URL and class. The second call stores the type already stored, so the mapping is the same
  // after both.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0nczyc", typeof(UI.jingcaihuodong.UI_xiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0md1a2", typeof(UI.jingcaihuodong.UI_VIPxiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0gbtd0", typeof(UI.jingcaihuodong.UI_jingcaihuodong_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0eifye", typeof(UI.jingcaihuodong.UI_daechongzhi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0nczyc", typeof(UI.jingcaihuodong.UI_xiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsjauk50", typeof(UI.CommonUI.UI_GuaQi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskktp51", typeof(UI.CommonUI.UI_GuaQiLuDuan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskktp52", typeof(UI.CommonUI.UI_GuaQiDuanHuang));
  // xuanzezhiye declares UI_MouShiNu, UI_MouShiNan, UI_XiaoJiangNu, UI_CiKeNan, UI_XiaoJiangNan
  // and UI_CiKeNu. Same-named classes live in cikenan, cikenv, xiaojiangnv, xiaojiangnan, moushinv
  // and moushinan further down. The two sets use different URLs, so registering one never replaces
  // the other.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzok22f", typeof(UI.xuanzezhiye.UI_MouShiNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzgzj916", typeof(UI.xuanzezhiye.UI_MouShiNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzok22l", typeof(UI.xuanzezhiye.UI_XiaoJiangNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzgzj919", typeof(UI.xuanzezhiye.UI_CiKeNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzgzj91c", typeof(UI.xuanzezhiye.UI_XiaoJiangNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzok223", typeof(UI.xuanzezhiye.UI_TouZi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzok229", typeof(UI.xuanzezhiye.UI_CiKeNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zjcigvbzjr7m0", typeof(UI.xuanzezhiye.UI_xuanzezhiye));
  // tuanzhan_a mappings, continued later with UI_tuanzhan04_win, UI_JiangLi and UI_FuXuanAnNiu.
  // The tuanzhan_a UI_JiangLi is a different class from the mohuaruqin UI_JiangLi, and each is
  // bound under its own URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1ijr7m3", typeof(UI.tuanzhan_a.UI_tuanzhan02_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1isikn0", typeof(UI.tuanzhan_a.UI_tuanzhan01_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1isikn2", typeof(UI.tuanzhan_a.UI_k));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1ijr7m4", typeof(UI.tuanzhan_a.UI_tuaqnzhan03_win));
  // Apart from UI_ShenQiJinDuTiao, these CommonUI pairs reappear in BindAllPart2 with the same
  // classes. UI_ShenQiJinDuTiao, UI_Suo and UI_KeDianJiTuBiaoKuang are also repeated in
  // BindAllPart4. Any of those methods alone therefore maps the shared items, and running several
  // of them changes nothing here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gseify4x", typeof(UI.CommonUI.UI_VIPKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspcgq58", typeof(UI.CommonUI.UI_ShenQiJinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskg7658", typeof(UI.CommonUI.UI_Suo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspcgq57", typeof(UI.CommonUI.UI_LuSeZuiDaChongZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj55", typeof(UI.CommonUI.UI_ChengJiuJianTou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj56", typeof(UI.CommonUI.UI_ChengJiuJinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqd1959", typeof(UI.CommonUI.UI_KeDianJiTuBiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsjyry4w", typeof(UI.CommonUI.UI_LanSeJinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0md1a9", typeof(UI.jingcaihuodong.UI_VIPFuLi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0nczyb", typeof(UI.jingcaihuodong.UI_ChongZhi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0fuool", typeof(UI.jingcaihuodong.UI_VIPFuLiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0fuook", typeof(UI.jingcaihuodong.UI_XinShouHuoDong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0jqjlm", typeof(UI.jingcaihuodong.UI_chongzhi_tequan_item));
  // UI_ChengJiuJianTou, UI_LuSeZuiDaChongZhi, UI_VIPKuang, UI_ChengJiuJinDuTiaoLanSe and
  // UI_LanSeJinDuTiao are registered a second time here, with the URLs and classes used a few
  // calls above. The factory therefore holds the same mapping after either call.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj55", typeof(UI.CommonUI.UI_ChengJiuJianTou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspcgq57", typeof(UI.CommonUI.UI_LuSeZuiDaChongZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gseify4x", typeof(UI.CommonUI.UI_VIPKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj56", typeof(UI.CommonUI.UI_ChengJiuJinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsjyry4w", typeof(UI.CommonUI.UI_LanSeJinDuTiao));
  // UI_LiBao_win and UI_LiBaoYiPai are mapped here and UI_cdkey_win later. libao has no entries in
  // the other Part methods, so only this method binds it.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sl8gap17fuoo0", typeof(UI.libao.UI_LiBao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sl8gap17fuoo4", typeof(UI.libao.UI_LiBaoYiPai));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsuceu5a", typeof(UI.CommonUI.UI_ShenQiJinDuTiaoLuSe));
  // UI_InvestMent_win is the only mercenaryUI mapping made anywhere in these methods.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6hdk04k7r305s", typeof(UI.mercenaryUI.UI_InvestMent_win));
  // The Info mappings are spread through this method: UI_Confirm_win and UI_FloatTip here, then
  // UI_FixTip, UI_ShengJi_win, UI_ItemDetail, UI_DetailText, UI_ViewTip and UI_viewtipItem later.
  // Each must be registered before the first such object is created, because the factory only
  // looks at the table when it builds an item.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibd9f00", typeof(UI.Info.UI_Confirm_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibd9f01", typeof(UI.Info.UI_FloatTip));
  // First tuanzhan run. Three of these URLs are registered again later in this method with _win
  // classes. UI_FangJianXinXi, UI_TaoZhuangTuJian and UI_GuYongWanJia are replaced by
  // UI_FangJianXinXi_win, UI_TaoZhuangTuJian_win and UI_GuYongWanJia_win. After the method
  // returns, the factory builds the _win classes for those three items.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp4", typeof(UI.tuanzhan.UI_YiPai));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp5", typeof(UI.tuanzhan.UI_FangJianXinXi));
  // This URL is registered again further down with UI_TaoZhuangTuJian_win, which replaces this
  // mapping. Moving this call after that one would reverse which class the item is built as.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp7", typeof(UI.tuanzhan.UI_TaoZhuangTuJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbjauk2", typeof(UI.tuanzhan.UI_XiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbjauk1", typeof(UI.tuanzhan.UI_FuBenLieBiao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp6", typeof(UI.tuanzhan.UI_YiPai2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp3", typeof(UI.tuanzhan.UI_GuYongWanJia));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp8", typeof(UI.tuanzhan.UI_TaoZhuangYiPai));
  // The wujiangshengxing UI_DiFangZhenYingZuiXiaoKuang shares its class name with the tuanzhan
  // one. The two are registered under separate URLs and so map independently.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobspq1h0", typeof(UI.wujiangshengxing.UI_WuJiangShengXing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobsx1dn3", typeof(UI.wujiangshengxing.UI_ShuXingZhi));
  // Two CommonUI pairs sit between the wujiangshengxing entries. BindAllPart2 registers both again
  // with the same classes, so the order in which the methods run does not change them.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgkbq5e", typeof(UI.CommonUI.UI_KeDianJiWuJiangGuangHuanKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgkbq5c", typeof(UI.CommonUI.UI_KeDianJiShengXingKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobst4q86", typeof(UI.wujiangshengxing.UI_DiFangZhenYingZuiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobst4q85", typeof(UI.wujiangshengxing.UI_BingFaShu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobsgkbq4", typeof(UI.wujiangshengxing.UI_HeChengBingFa_win));
  // UI_LingQuJiangLi_win and UI_BaoXiangAnNiu are chengjiu mappings that only this method makes.
  // UI_ChengJiu_win and the rest of chengjiu are registered in BindAllPart4, so chengjiu items
  // only get all their classes when both methods have run.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69edgkbqd", typeof(UI.chengjiu.UI_LingQuJiangLi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69ednpl9h", typeof(UI.chengjiu.UI_BaoXiangAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0ork97", typeof(UI.yanwuchang.UI_LiuYanBanKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj081ghb", typeof(UI.yanwuchang.UI_YanWuChangLiaoTian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0ok226", typeof(UI.yanwuchang.UI_jingjijilu_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0fpx09", typeof(UI.yanwuchang.UI_DaZaoShenQiTiShi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0fpx0a", typeof(UI.yanwuchang.UI_GouMaiCiShuTiShi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0ork98", typeof(UI.yanwuchang.UI_LiuYanBan_win));
  // The tiaozhanmingjiang UI_zhandoushengli_win is registered apart from the rest of its
  // namespace. The gap does not matter, because no other call uses this URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4fj4tevdp2h91c", typeof(UI.tiaozhanmingjiang.UI_zhandoushengli_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oyja95f0eify2", typeof(UI.chengzhangzhilu.UI_XiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oyja95f0eify0", typeof(UI.chengzhangzhilu.UI_chengzhangzhilu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qknogobst4q8c", typeof(UI.wujiangshengxing.UI_Tu2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2p2h9k", typeof(UI.ditu.UI_wenzi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2bjfur", typeof(UI.ditu.UI_tianzhanboss));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2p2h9l", typeof(UI.ditu.UI_bosssaodang_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4ven6bl2p2h9j", typeof(UI.ditu.UI_kuaisuzhandou_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibiupy2", typeof(UI.Info.UI_FixTip));
  // More zhandou mappings, continuing the group near the top of the method. None of these URLs
  // clashes with the earlier zhandou ones, so nothing is replaced here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5kdg80", typeof(UI.zhandou.UI_zhandou_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5iupy1f", typeof(UI.zhandou.UI_BattleHit));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5iupy14", typeof(UI.zhandou.UI_BattleBuff));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsm9ds5g", typeof(UI.CommonUI.UI_HuangSeZuiDaChongZhi));
  // Six single-class namespaces (cikenan, cikenv, xiaojiangnv, xiaojiangnan, moushinv, moushinan)
  // each map one URL. BindAllPart2 repeats the xiaojiangnan, moushinv and moushinan pairs with the
  // same classes, while the cikenan, cikenv and xiaojiangnv pairs are mapped only here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qy09aylyidmh5", typeof(UI.cikenan.UI_CiKeNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://q3gxa1beidmh5", typeof(UI.cikenv.UI_CiKeNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://quc5fej3idmh5", typeof(UI.xiaojiangnv.UI_XiaoJiangNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://q6y837ieidmh6", typeof(UI.xiaojiangnan.UI_XiaoJiangNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qni5eiwoidmh5", typeof(UI.moushinv.UI_MouShiNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qgll3xffidmh5", typeof(UI.moushinan.UI_MouShiNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6x0g54g0m9dsp", typeof(UI.jingcaihuodong.UI_XinShouHuoDong_win));
  // UI_KaiShiYouXi is registered again in BindAllPart2 and BindAllPart5 with the same URL and
  // class, so any of the three methods maps it the same way.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95i", typeof(UI.CommonUI.UI_KaiShiYouXi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5qbs71x", typeof(UI.zhandou.UI_ZhanDouTongJi));
  // UI_wujiang1_win is registered again, with the same class, as the final call of BindAllPart2.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfq9jf0", typeof(UI.wujiang.UI_wujiang1_win));
  // UI_TaiTouAnNiu1 is registered twice in a row with identical arguments and once more in
  // BindAllPart5. Each call writes back the type already stored, so the mapping is fixed after the
  // first.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5maow1y", typeof(UI.zhandou.UI_TaiTouAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5maow1y", typeof(UI.zhandou.UI_TaiTouAnNiu1));
  // UI_shangcheng1_win for shangdian. The other shangdian pairs sit at the top of the method and
  // again near UI_ItemDetail, and no shangdian URL is given two different classes.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lk5fjs0laomu0", typeof(UI.shangdian.UI_shangcheng1_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspovx5q", typeof(UI.CommonUI.UI_YeQianLan));
  // UI_jineng2_win is also registered in BindAllPart3 with the same class, and BindAllPart3 is
  // where UI_jineng3 is mapped. UI_jineng1_win is mapped only here. jineng items therefore only
  // all get their classes once both methods have run.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lfulfjjzaomuh", typeof(UI.jineng.UI_jineng2_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lfulfjjzaomu1", typeof(UI.jineng.UI_jineng1_win));
  // Second tuanzhan run. Its _win mappings for the FangJianXinXi, TaoZhuangTuJian and GuYongWanJia
  // URLs overwrite the plain classes from the first run, because only the latest class per URL is
  // kept. For example, the TaoZhuangTuJian URL maps to UI_TaoZhuangTuJian after the first run and
  // to UI_TaoZhuangTuJian_win after the call two lines below. That second class is what any later
  // creation of the item gets.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdh", typeof(UI.tuanzhan.UI_ZuDuiTiaoZhan_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbp2h9m", typeof(UI.tuanzhan.UI_YongQiShangDian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp7", typeof(UI.tuanzhan.UI_TaoZhuangTuJian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxda", typeof(UI.tuanzhan.UI_ChaKanXiangQing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdd", typeof(UI.tuanzhan.UI_DiFangZhenYing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbp2h9n", typeof(UI.tuanzhan.UI_DanDuXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdc", typeof(UI.tuanzhan.UI_GaiLuHuoDe));
  // Same URL as UI_FangJianXinXi in the first tuanzhan run. This call replaces it, so the factory
  // builds UI_FangJianXinXi_win for the item from here on.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp5", typeof(UI.tuanzhan.UI_FangJianXinXi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdk", typeof(UI.tuanzhan.UI_ZuDuiTiaoZhanYiPai));
  // Same URL as UI_GuYongWanJia in the first tuanzhan run. UI_GuYongWanJia_win takes its place
  // from here on.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp3", typeof(UI.tuanzhan.UI_GuYongWanJia_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdf", typeof(UI.tuanzhan.UI_DiFangZhenYingZuiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbrhxdl", typeof(UI.tuanzhan.UI_ChuangJianFangJian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tx5uplpbkktp9", typeof(UI.tuanzhan.UI_DuiHuaKuang_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hahbr3pqrzit0", typeof(UI.jinengshengji.UI_jinengshengji_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgspqiv4", typeof(UI.gerenxinxi.UI_guajishezhi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgspqiv2", typeof(UI.gerenxinxi.UI_genggaiqianmingmingzi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgspqiv7", typeof(UI.gerenxinxi.UI_genggaichenghao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hnh0hmj0dqsfd", typeof(UI.yanwuchang.UI_LiaoTianXiaoKuang));
  // UI_zhuye_win is registered here and again a few calls later with the same URL and class.
  // Either call alone yields the same mapping.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrceadx0", typeof(UI.zhuye.UI_zhuye_win));
  // LoadingUI declares its own UI_ShenQiJinDuTiaoLuSe, distinct from the CommonUI class of that
  // name. The namespace in typeof and the separate URL decide which class each item gets.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://5j676cl4q5rj0", typeof(UI.LoadingUI.UI_Loading_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://5j676cl4oj643", typeof(UI.LoadingUI.UI_ShenQiJinDuTiaoLuSe));
  // UI_DaTouXiangYuanKuangZuJian is a CommonUI mapping that no other Part method repeats, so items
  // using it keep their default type unless this method has run.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsrhzl5s", typeof(UI.CommonUI.UI_DaTouXiangYuanKuangZuJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrceadx0", typeof(UI.zhuye.UI_zhuye_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://knjceh3cn1kt1", typeof(UI.bingfa.UI_bingfa_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://st5x1qtpjqxn0", typeof(UI.zhanbaojiemian.UI_TuanZhanDuoRenFuBenZhanBaoJieMian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5br8g23", typeof(UI.zhandou.UI_liaotian2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iomv3ab7nurj1", typeof(UI.bangzhu.UI_helpItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqji581q", typeof(UI.zhuangbei.UI_juesezhujian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqig191r", typeof(UI.zhuangbei.UI_juesedian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5maow1z", typeof(UI.zhandou.UI_XiaoXiHeZi_win));
  // UI_WaitingPage_win is the only waitting mapping. Like every pair here, it has no effect on
  // items of that URL created before this method runs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://6khp2repex8u0", typeof(UI.waitting.UI_WaitingPage_win));
  // zhuangbei and wanjiaxinxi both declare UI_juesezhujian, under different URLs. This wanjiaxinxi
  // one is registered twice in this method with the same URL and class.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pbuppa", typeof(UI.wanjiaxinxi.UI_juesezhujian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://j38j6kgsqwwb0", typeof(UI.gerenxinxi.UI_gerenxinxi_win));
  // ditu_xin is a separate namespace from ditu. Its UI_AnNiu1 and UI_XiaoKuang share short names
  // with classes in zhuangbei, tuanzhan, chengzhangzhilu and gubaoshanzhengba, and the distinct
  // URLs keep them apart.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://fad7tbvmovug3", typeof(UI.ditu_xin.UI_AnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://fad7tbvmovug1", typeof(UI.ditu_xin.UI_XiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://fad7tbvmovug0", typeof(UI.ditu_xin.UI_DiTu_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sl8gap17nasy5", typeof(UI.libao.UI_cdkey_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibr4xn3", typeof(UI.Info.UI_ShengJi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hahbr3pqud2v1", typeof(UI.jinengshengji.UI_SkillMaterialItemRenderer));
  // The daxinzhanchang mappings are made only in this method, and each of their six URLs is
  // registered once.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep14", typeof(UI.daxinzhanchang.UI_personalBattleInfo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep16", typeof(UI.daxinzhanchang.UI_rankItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep13", typeof(UI.daxinzhanchang.UI_lianShaItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep15", typeof(UI.daxinzhanchang.UI_yesterdayRank));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep11", typeof(UI.daxinzhanchang.UI_jiliuguFight_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://4w2ewq5efep10", typeof(UI.daxinzhanchang.UI_jiliugu_win));
  // The mohuaruqin mappings, each under its own URL. None of these six URLs is registered anywhere
  // else, so they replace no other mapping.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26r4xn6", typeof(UI.mohuaruqin.UI_MoHuaRuQin_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26r4xna", typeof(UI.mohuaruqin.UI_JinDuTiaoHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26r4xn5", typeof(UI.mohuaruqin.UI_cj));
  // mohuaruqin, zhandou and chibiaozhan each declare a UI_liaotian class. Mapping by full URL and
  // namespace-qualified type keeps the three apart.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26icrsd", typeof(UI.mohuaruqin.UI_liaotian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26r4xn1", typeof(UI.mohuaruqin.UI_JiShaPaiXing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://wz9oyn26r4xn2", typeof(UI.mohuaruqin.UI_JiangLi));
  // Later juntuan mappings. None of them reuses a juntuan URL registered above, so adding them
  // replaces nothing already set.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2d", typeof(UI.juntuan.UI_ZhanBaoJieMian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2c", typeof(UI.juntuan.UI_ZhanBaoLieBiaoYiPaiSanKongZhiQi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2j", typeof(UI.juntuan.UI_GongHuiZhengBaDuiWuXinXi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2b", typeof(UI.juntuan.UI_ZhanBaoLieBiao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpsgzo29", typeof(UI.juntuan.UI_ZhanBaoNeiRong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2e", typeof(UI.juntuan.UI_ZhanBaoJieMianYiPaiLiangKongZhiQi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpsgzo23", typeof(UI.juntuan.UI_ShangJieZhanBao_win));
  // UI_YeQianXuanZe, UI_LanSe and UI_ZiSe are CommonUI mappings made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsfgkh5t", typeof(UI.CommonUI.UI_YeQianXuanZe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gssgzo5v", typeof(UI.CommonUI.UI_LanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gssgzo5u", typeof(UI.CommonUI.UI_ZiSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpmxbi2k", typeof(UI.juntuan.UI_Trophy));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpnlrw2o", typeof(UI.juntuan.UI_JunTuanZhengBaSai_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2k", typeof(UI.juntuan.UI_JunTuanZhengBaSaiXiaoKuang));
  // The gubaoshanzhengba mappings, each registered once and only here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://df9qqww1hggf2", typeof(UI.gubaoshanzhengba.UI_GuBaoShanZhengBaDuiWu_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://df9qqww1q8vq1", typeof(UI.gubaoshanzhengba.UI_GuBaoShanZhengBaMain_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://df9qqww1elpu6", typeof(UI.gubaoshanzhengba.UI_SkillItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://df9qqww1hggf5", typeof(UI.gubaoshanzhengba.UI_XiaoKuang));
  // chibiaozhan mappings, continued below. The chibiaozhan UI_liaotian is registered later in this
  // method, twice with the same URL and class.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pc", typeof(UI.chibiaozhan.UI_DangQianZhenYing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1po", typeof(UI.chibiaozhan.UI_TouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpnlrw2q", typeof(UI.juntuan.UI_TouZi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpfyxz2l", typeof(UI.juntuan.UI_JunTuanZhengBaSai2_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpnlrw2n", typeof(UI.juntuan.UI_JunTuanZhengBaSaiChaKanZhanBaoXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpnlrw2r", typeof(UI.juntuan.UI_HuoShengJiangLiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpcs6f2u", typeof(UI.juntuan.UI_ZhanBaoJieMianTuBiaoAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpcs6f2v", typeof(UI.juntuan.UI_ZhanBaoJieMianTuBiaoAnNiu2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pg", typeof(UI.chibiaozhan.UI_JinDuTiaoLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pr", typeof(UI.chibiaozhan.UI_yipaimingzi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1p3", typeof(UI.chibiaozhan.UI_BeiZhanJieMian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pd", typeof(UI.chibiaozhan.UI_JinDuTiaoHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pj", typeof(UI.chibiaozhan.UI_JinDuTiaoHong2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pq", typeof(UI.chibiaozhan.UI_ZuoRiPaiXing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pn", typeof(UI.chibiaozhan.UI_GeRenTongJiJieMian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njxi1pp", typeof(UI.chibiaozhan.UI_LianSha));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njicrs0", typeof(UI.chibiaozhan.UI_chibiAozhan_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdpyglm2w", typeof(UI.juntuan.UI_JunTuanZhengBaJieGuoZhanShi_win));
  // The first Activity_timeLimitPurchasing mapping. UI_timeLimitPurchasing and UI_LiBaoWuPin_win
  // follow after the other activity namespaces, with no URL shared between them.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sjoy9yi1w5ou2", typeof(UI.Activity_timeLimitPurchasing.UI_XianShiXianGouXiaoKuang));
  // Activity_cumulativeLogin declares classes with the same names as classes in Activity, such as
  // UI_XianShiXianGouAnNiu, UI_BaoShiGongFang and UI_LeiJiDengLu. Its URLs are different, so the
  // two sets never replace each other.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbuwug6u", typeof(UI.Activity_cumulativeLogin.UI_XianShiXianGouAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtpe", typeof(UI.Activity_cumulativeLogin.UI_BaoShiGongFang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtpj", typeof(UI.Activity_cumulativeLogin.UI_BaoShiGongFangAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtpa", typeof(UI.Activity_cumulativeLogin.UI_HuoDongTuBiaoXiaLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtp9", typeof(UI.Activity_cumulativeLogin.UI_LeiJiDengLu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbuwug610", typeof(UI.Activity_cumulativeLogin.UI_LeiJiXiaoHaoAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbume5g1", typeof(UI.Activity_cumulativeLogin.UI_LeiJiDengLuXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbuwug611", typeof(UI.Activity_cumulativeLogin.UI_LeiJiXiaoHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtpl", typeof(UI.Activity_cumulativeLogin.UI_LeiJiDengLuAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbucd5d0", typeof(UI.Activity_cumulativeLogin.UI_cumulativeLogin));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sya0yfbubmtpq", typeof(UI.Activity_cumulativeLogin.UI_XianShiXianGou));
  // The Activity container classes. The rest of the Activity namespace is registered in the long
  // run below and again near the end of the method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62cd5d3", typeof(UI.Activity.UI_ActivityIconItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62cd5d5", typeof(UI.Activity.UI_ActivityContainer));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62cd5d0", typeof(UI.Activity.UI_Activity_win));
  // Several activity namespaces, each mapping its main class here. Their supporting classes are
  // registered further down under other URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s1wceum4w5ou1", typeof(UI.Activity_accumulativeConsume.UI_accumulativeConsume));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sa6czi3hcd5d0", typeof(UI.Activity_dailyLogin.UI_dailyLogin));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://scohpm2nh1v17", typeof(UI.Activity_gemCompound.UI_gemCompound));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://stj1lckbw5ou1", typeof(UI.Activity_mammonGift.UI_mammonGift));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sggbgvwncs6f1", typeof(UI.Activity_treasureRaider.UI_treasureRaider));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://swbqnm1hyw6p1", typeof(UI.Activity_vipWelfare.UI_vipWelfare));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xw5ou7", typeof(UI.Activity_expeditionMatColl.UI_PaiMingJiangLiKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xh1v11", typeof(UI.Activity_expeditionMatColl.UI_expeditionMatColl));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xw5ou8", typeof(UI.Activity_expeditionMatColl.UI_JuanXianWuZi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xh1v15", typeof(UI.Activity_expeditionMatColl.UI_XiaoYuanFanYeXianShiZuJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xw5ou9", typeof(UI.Activity_expeditionMatColl.UI_JuanXianWuZiKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xw5ou1", typeof(UI.Activity_expeditionMatColl.UI_GongXianPaiXing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xh1v13", typeof(UI.Activity_expeditionMatColl.UI_YuanZheng));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s4rq4p7xw5ou3", typeof(UI.Activity_expeditionMatColl.UI_yipaimingzi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sjoy9yi1cd5d0", typeof(UI.Activity_timeLimitPurchasing.UI_timeLimitPurchasing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sjoy9yi1w5ou5", typeof(UI.Activity_timeLimitPurchasing.UI_LiBaoWuPin_win));
  // Activity_dailyLogin, Activity, Activity_vipWelfare and jingcaihuodong each declare a
  // UI_VIPxiaokuang. Each one is bound under its own URL, so all four coexist in the table.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sa6czi3hve811", typeof(UI.Activity_dailyLogin.UI_VIPxiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62usyi19", typeof(UI.Activity.UI_VIPxiaokuang));
  // This run of twenty Activity mappings is followed by twenty more calls that register the same
  // twenty URLs with the same classes in a different order. Each pair is identical in both runs,
  // so the table after the second run is the same as after the first. Only the JiuGeTuBiao URL is
  // changed again later in the method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug616", typeof(UI.Activity.UI_XinShouHuoDongAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug611", typeof(UI.Activity.UI_XianShiXianGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6n", typeof(UI.Activity.UI_HuoDongTuBiaoXiaLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6f", typeof(UI.Activity.UI_CaiShenXianLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug615", typeof(UI.Activity.UI_XinShouHuoDong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6g", typeof(UI.Activity.UI_CaiShenXianLiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6j", typeof(UI.Activity.UI_DuoBaoQiBing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug68", typeof(UI.Activity.UI_VIPFuLiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6t", typeof(UI.Activity.UI_LeiJiDengLu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6y", typeof(UI.Activity.UI_LeiJiXiaoHaoAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug612", typeof(UI.Activity.UI_XianShiXianGouAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6b", typeof(UI.Activity.UI_BaoShiGongFang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6x", typeof(UI.Activity.UI_LeiJiXiaoHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6q", typeof(UI.Activity.UI_JunBeiWuZiAnNiu));
  // This URL is registered five times in this method: as UI_JiuGeTuBiao here and in the repeated
  // run, then as UI_ShiSiGeTuBiao, UI_ShiJiuGeTuBiao and finally UI_ErShiSanGeTuBiao. Only the
  // last call holds when the method ends, so the item is built as UI_ErShiSanGeTuBiao.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6o", typeof(UI.Activity.UI_JiuGeTuBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6u", typeof(UI.Activity.UI_LeiJiDengLuAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug67", typeof(UI.Activity.UI_VIPFuLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6k", typeof(UI.Activity.UI_DuoBaoQiBingAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6p", typeof(UI.Activity.UI_JunBeiWuZi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6c", typeof(UI.Activity.UI_BaoShiGongFangAnNiu));
  // Second pass over the same twenty Activity URLs as the run above. Each call names the class
  // that URL already maps to, so this pass leaves the table as it was.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug616", typeof(UI.Activity.UI_XinShouHuoDongAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6j", typeof(UI.Activity.UI_DuoBaoQiBing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6t", typeof(UI.Activity.UI_LeiJiDengLu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6k", typeof(UI.Activity.UI_DuoBaoQiBingAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6u", typeof(UI.Activity.UI_LeiJiDengLuAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6g", typeof(UI.Activity.UI_CaiShenXianLiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug615", typeof(UI.Activity.UI_XinShouHuoDong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6x", typeof(UI.Activity.UI_LeiJiXiaoHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6c", typeof(UI.Activity.UI_BaoShiGongFangAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6y", typeof(UI.Activity.UI_LeiJiXiaoHaoAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6o", typeof(UI.Activity.UI_JiuGeTuBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6q", typeof(UI.Activity.UI_JunBeiWuZiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6p", typeof(UI.Activity.UI_JunBeiWuZi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug67", typeof(UI.Activity.UI_VIPFuLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug612", typeof(UI.Activity.UI_XianShiXianGouAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug611", typeof(UI.Activity.UI_XianShiXianGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug68", typeof(UI.Activity.UI_VIPFuLiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6f", typeof(UI.Activity.UI_CaiShenXianLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6n", typeof(UI.Activity.UI_HuoDongTuBiaoXiaLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6b", typeof(UI.Activity.UI_BaoShiGongFang));
  // Activity_treasureRaider supporting classes, each under a URL of its own.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sggbgvwnh1v1l", typeof(UI.Activity_treasureRaider.UI_ZhongJianDaFuDaiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sggbgvwncs6f9", typeof(UI.Activity_treasureRaider.UI_QiYuBaoXiangJiangLi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sggbgvwnh1v1h", typeof(UI.Activity_treasureRaider.UI_YuLanAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s1wceum4w5ou3", typeof(UI.Activity_accumulativeConsume.UI_LeiJiXiaoHaoXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://sggbgvwncs6fa", typeof(UI.Activity_treasureRaider.UI_XunBaoJiangLi_win));
  // Activity_mammonGift supporting classes, each under a URL of its own.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://stj1lckbhdrjk", typeof(UI.Activity_mammonGift.UI_YuanBaoDanChu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://stj1lckbhdrjh", typeof(UI.Activity_mammonGift.UI_HongBao3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://stj1lckbhdrjf", typeof(UI.Activity_mammonGift.UI_HongBao2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://stj1lckbw5ouc", typeof(UI.Activity_mammonGift.UI_HongBaoAnNiu));
  // This call and the next use the same URL. The second names UI_BaoShiXuanZeJieMian_win and
  // replaces UI_BaoShiXuanZeJieMian, so only UI_BaoShiXuanZeJieMian_win is built for this item
  // after the method returns. Swapping the two calls would swap the result.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://scohpm2nh1v1b", typeof(UI.Activity_gemCompound.UI_BaoShiXuanZeJieMian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://scohpm2nh1v1b", typeof(UI.Activity_gemCompound.UI_BaoShiXuanZeJieMian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://swbqnm1hyw6p4", typeof(UI.Activity_vipWelfare.UI_VIPFuLiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://swbqnm1hyw6p2", typeof(UI.Activity_vipWelfare.UI_VIPxiaokuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://upo8phdphmvy1z", typeof(UI.juntuan.UI_BossGongXianPaiXing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5ya3029", typeof(UI.zhandou.UI_TiaoZhan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1ifgkh6", typeof(UI.tuanzhan_a.UI_tuanzhan04_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1ifgkh9", typeof(UI.tuanzhan_a.UI_JiangLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zk8hnj1ifgkh7", typeof(UI.tuanzhan_a.UI_FuXuanAnNiu));
  // UI_ShopItem and the wanjiaxinxi UI_juesezhujian are registered here a second time, with the
  // same URLs and classes as before, so their mappings stay as they were.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lk5fjs0l8rmw1v", typeof(UI.shangdian.UI_ShopItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibjr8x6", typeof(UI.Info.UI_ItemDetail));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibjr8x7", typeof(UI.Info.UI_DetailText));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pbuppa", typeof(UI.wanjiaxinxi.UI_juesezhujian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcqp1z2g", typeof(UI.zhuye.UI_PaiXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njf2nvs", typeof(UI.chibiaozhan.UI_liaotian));
  // zhandou and emoji both declare UI_emojiBtn and UI_emojiUI. The zhandou pairs are registered,
  // then the emoji ones, then the zhandou ones again with the same arguments. The URLs differ
  // between the two namespaces, so the emoji calls leave the zhandou mappings untouched and the
  // repeat changes nothing.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5n9pe2e", typeof(UI.zhandou.UI_emojiBtn));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5n9pe2f", typeof(UI.zhandou.UI_emojiUI));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xuagq0r3j9myh", typeof(UI.emoji.UI_emojiUI));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xuagq0r3j9myi", typeof(UI.emoji.UI_faceSub));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xuagq0r3j9myg", typeof(UI.emoji.UI_emojiBtn));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5n9pe2f", typeof(UI.zhandou.UI_emojiUI));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5n9pe2e", typeof(UI.zhandou.UI_emojiBtn));
  // The suffixed zhuangbeixiangqing classes ending in 2 are mapped here. The unsuffixed ones are
  // mapped in BindAllPart2 under other URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven676hg7", typeof(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven676hg9", typeof(UI.zhuangbeixiangqing.UI_ShuXingShuZhi2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven676hg8", typeof(UI.zhuangbeixiangqing.UI_ShangMianShuXing2));
  // UI_ZuJian2 is the only dengluzhuce mapping in this method. The rest of dengluzhuce is
  // registered in BindAllPart5.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghk61zs", typeof(UI.dengluzhuce.UI_ZuJian2));
  // UI_huoDong_win is registered three times and UI_FuLiKuang twice in this method, each time with
  // the same class. Their mappings are therefore the same after any of those calls.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://mbg75nli8q210", typeof(UI.Huodong.UI_huoDong_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iomv3ab7j1pl2", typeof(UI.bangzhu.UI_noticeItem));
  // Activity_singleRecharge and Activity_accumulativeRecharge each map two classes, with Activity
  // entries for their buttons in between. All six URLs are distinct.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tauozphlpc0u3", typeof(UI.Activity_singleRecharge.UI_MeiRiChongZhiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tauozphlpc0u1", typeof(UI.Activity_singleRecharge.UI_singleRecharge));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62pc0u1c", typeof(UI.Activity.UI_DanBiChongZhiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tk8862nzopdz0", typeof(UI.Activity_accumulativeRecharge.UI_AccumulativeRecharge));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tk8862nzopdz1", typeof(UI.Activity_accumulativeRecharge.UI_MeiRiFanLiXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62opdz1f", typeof(UI.Activity.UI_MeiRiFanLiAnNiu));
  // UI_DaFanYeZuo, UI_DaFanYeYou, UI_halfBtn and UI_doubleBtn are CommonUI mappings made only in
  // this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gse5rq5y", typeof(UI.CommonUI.UI_DaFanYeZuo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gse5rq5z", typeof(UI.CommonUI.UI_DaFanYeYou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqbhu61", typeof(UI.CommonUI.UI_halfBtn));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqbhu60", typeof(UI.CommonUI.UI_doubleBtn));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://mbg75nliuecs4", typeof(UI.Huodong.UI_FuLiKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://mbg75nli8q210", typeof(UI.Huodong.UI_huoDong_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcuecs2j", typeof(UI.zhuye.UI_FuLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcuecs2m", typeof(UI.zhuye.UI_FanLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3vke29njf2nvs", typeof(UI.chibiaozhan.UI_liaotian));
  // CommonUI.UI_GuideLayer and GuidLeader.UI_GuideLayer share a class name but have separate URLs,
  // so both are bound.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs11u5m62", typeof(UI.CommonUI.UI_GuideLayer));
  // The WinLogin mappings, made only here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://enbfqta98wsx0", typeof(UI.WinLogin.UI_Login_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://enbfqta98wsx1", typeof(UI.WinLogin.UI_Register_win));
  // Activity_findTreasure, Activity_LuckyBox and Activity_HolidayTreasure mappings.
  // Activity_findTreasure has its own UI_JiuGuanAnNiu, registered just below under a URL of its
  // own.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://04j4vg6fblfk5", typeof(UI.Activity_findTreasure.UI_FindTreasure));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://r5qsxmmbku6e0", typeof(UI.Activity_LuckyBox.UI_LuckyBoxPage));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://r5qsxmmbblfk2", typeof(UI.Activity_LuckyBox.UI_BaoXiangXiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://04j4vg6fdkvu6", typeof(UI.Activity_findTreasure.UI_JiuGuanAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://rdh0t4e6ku6e0", typeof(UI.Activity_HolidayTreasure.UI_HolidayTreasure));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62k0jn1l", typeof(UI.Activity.UI_ZhuFuAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62k0jn1i", typeof(UI.Activity.UI_JiuGuanAnNiu));
  // Replaces the UI_JiuGeTuBiao mapping for this URL with UI_ShiSiGeTuBiao. Two more replacements
  // for the same URL follow, so this is not the class the item ends up with.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6o", typeof(UI.Activity.UI_ShiSiGeTuBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62k0jn1o", typeof(UI.Activity.UI_BaoXiangAnNiu1));
  // Same URL as the Activity UI_JiuGuanAnNiu registered two calls above. This call replaces it
  // with UI_JiuGuanTuBiaoAnNiu. CommonUI.UI_JiuGuanAnNiu and Activity_findTreasure.UI_JiuGuanAnNiu
  // have other URLs and are not affected.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62k0jn1i", typeof(UI.Activity.UI_JiuGuanTuBiaoAnNiu));
  // CommonUI.UI_JiuGuanAnNiu is registered three times in this method with the same URL and class,
  // so its mapping does not depend on which copy runs last.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsb9wvm63", typeof(UI.CommonUI.UI_JiuGuanAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8g4w3cfbrlg50", typeof(UI.Activity_buluojiajiang.UI_BuLuoDeJiaJiang));
  // The taozhuang mappings, each under its own URL and made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lwkhk522ggy62", typeof(UI.taozhuang.UI_TaoZhuangFenJie_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lwkhk522ggy60", typeof(UI.taozhuang.UI_TaoZhuangJinHua_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lwkhk522tnnm4", typeof(UI.taozhuang.UI_AttrDesc));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lwkhk522tnnm5", typeof(UI.taozhuang.UI_MaterialDetail));
  // Two zhuangbeigenghuan mappings. The other zhuangbeigenghuan classes are mapped in
  // BindAllPart2.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11egt3a", typeof(UI.zhuangbeigenghuan.UI_EquipContentForSuit));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11egt3b", typeof(UI.zhuangbeigenghuan.UI_SuitDetail));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://mbg75nli8q210", typeof(UI.Huodong.UI_huoDong_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://mbg75nliuecs4", typeof(UI.Huodong.UI_FuLiKuang));
  // The Mount mappings. UI_SpecialIcon is registered twice with the same URL and class, and
  // UI_AttrItem and UI_BaseAttrs follow later under their own URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://vblc9sy0s3v32", typeof(UI.Mount.UI_mount_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://vblc9sy0mlqx1", typeof(UI.Mount.UI_SpecialIcon));
  // Activity_RoulettePage mappings, spread over the next few calls. qimendunjia later declares
  // classes with the same names, UI_zhuanpan and UI_ZhiZhenZuJian, under different URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://uusplsdtcni30", typeof(UI.Activity_RoulettePage.UI_zhuanpan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5niblxst8", typeof(UI.Info.UI_ViewTip));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://3q3c5nibt0ds9", typeof(UI.Info.UI_viewtipItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://uusplsdtq19f7", typeof(UI.Activity_RoulettePage.UI_ZhiZhenZuJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jstrkx2bd8z00", typeof(UI.Activity_zhouka.UI_ZhouKa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://uusplsdtrd173", typeof(UI.Activity_RoulettePage.UI_RoulettePage));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://uusplsdtey438", typeof(UI.Activity_RoulettePage.UI_Kuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://uusplsdtey437", typeof(UI.Activity_RoulettePage.UI_JiFenShangCheng_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://vblc9sy0uuxl2", typeof(UI.Mount.UI_AttrItem));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://vblc9sy0mlqx1", typeof(UI.Mount.UI_SpecialIcon));
  // The Activity_zhongqiu mappings. UI_DaoJuXuanZe is registered a few calls later under its own
  // URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hfp1mze6jlkr0", typeof(UI.Activity_zhongqiu.UI_ZhongQiuHuanLeSong));
  // Replaces UI_ShiSiGeTuBiao for the shared URL. UI_ErShiSanGeTuBiao replaces it in turn further
  // down.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6o", typeof(UI.Activity.UI_ShiJiuGeTuBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62gxb420", typeof(UI.Activity.UI_XingYunLunPan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62gxb41x", typeof(UI.Activity.UI_ZhuanPan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62gxb423", typeof(UI.Activity.UI_QiMenDunJia));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62qg052e", typeof(UI.Activity.UI_BuZu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62gxb41r", typeof(UI.Activity.UI_ChongZhiSongLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hfp1mze6q7f84", typeof(UI.Activity_zhongqiu.UI_DaoJuXuanZe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsb9wvm63", typeof(UI.CommonUI.UI_JiuGuanAnNiu));
  // The xingyunluopan mappings. UI_TuBiaoKuangZuJian is registered twice later in this method with
  // the same URL and class.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9gxb47", typeof(UI.xingyunluopan.UI_LunPan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9gxb40", typeof(UI.xingyunluopan.UI_xingyunluopanpage));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9sw4ta", typeof(UI.xingyunluopan.UI_xuanzhongEffect));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsb9wvm63", typeof(UI.CommonUI.UI_JiuGuanAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://acsy38g8l9qw0", typeof(UI.Activity_rankGift.UI_PaiXingXianLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://acsy38g8xu702", typeof(UI.Activity_rankGift.UI_XiaoKuang));
  // The qimendunjia UI_ZhiZhenZuJian and UI_zhuanpan are different classes from the
  // Activity_RoulettePage ones of the same names, each bound under its own URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8k7kpgi4n0ocl", typeof(UI.qimendunjia.UI_ZhiZhenZuJian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8k7kpgi4gxb41", typeof(UI.qimendunjia.UI_zhuanpan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8k7kpgi4gxb40", typeof(UI.qimendunjia.UI_qimendunjiapage));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://d0sb7tlwx1k20", typeof(UI.GuidLeader.UI_GuideLayer));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62xu7029", typeof(UI.Activity.UI_PaiXingXianLiAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62l85c26", typeof(UI.Activity.UI_ZhongQiuAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62qg052k", typeof(UI.Activity.UI_ShouChongZengLi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62qg052h", typeof(UI.Activity.UI_ShenShouJiangLin));
  // Last registration of this URL in the method, so UI_ErShiSanGeTuBiao is the class the factory
  // uses for it. Moving any of the earlier UI_JiuGeTuBiao, UI_ShiSiGeTuBiao or UI_ShiJiuGeTuBiao
  // calls below this one would change the class the item is built as.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://s0o96h62wug6o", typeof(UI.Activity.UI_ErShiSanGeTuBiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xi61tb4ij3h50", typeof(UI.shouchongzengli.UI_ShouChongZengLi1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcc33v37", typeof(UI.zhuye.UI_ShouChongZengLi));
  // UI_ShenShouJiangLin and then UI_ShenShouJiangLin1 are registered for the same shenshoujianglin
  // URL, and the later UI_ShenShouJiangLin1 is what remains. zhuye.UI_ShenShouJiangLin, registered
  // between them, has its own URL and is not affected.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xu7r35l3j3h50", typeof(UI.shenshoujianglin.UI_ShenShouJiangLin));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrck7kp3a", typeof(UI.zhuye.UI_ShenShouJiangLin));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xu7r35l3j3h50", typeof(UI.shenshoujianglin.UI_ShenShouJiangLin1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://vblc9sy0o42k7", typeof(UI.Mount.UI_BaseAttrs));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9lca8k", typeof(UI.xingyunluopan.UI_TuBiaoKuangZuJian));
  // wujiang mappings, continued by the four UI_Attr classes at the end of the method.
  // UI_wujiang1_win sits earlier in this method and in BindAllPart2.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfaxzx8", typeof(UI.wujiang.UI_Describe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9vqoyw", typeof(UI.xingyunluopan.UI_PaiXingBangAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9vqoyz", typeof(UI.xingyunluopan.UI_ZhongJiangMingDanAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xu7r35l3r0xsi", typeof(UI.shenshoujianglin.UI_GouMaiAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5vqoy2k", typeof(UI.zhandou.UI_NoMercenary));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcgvmn3e", typeof(UI.zhuye.UI_xianli));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://8zhxzit9lca8k", typeof(UI.xingyunluopan.UI_TuBiaoKuangZuJian));
  // The four wujiang UI_Attr classes are registered from UI_Attr4 down to UI_Attr1. Each has its
  // own URL, so the reverse order has no effect.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfudkni", typeof(UI.wujiang.UI_Attr4));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfudknh", typeof(UI.wujiang.UI_Attr3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfudkng", typeof(UI.wujiang.UI_Attr2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfudknf", typeof(UI.wujiang.UI_Attr1));
 }
 /// <summary>
 /// Second batch of mappings. Besides namespaces mapped only here (beibao, test1, tiejiangpu,
 /// zhuangbeiqianghua, hunshixiangqian, shenqi, zhuangbeixilian, and the rest of zhuangbeigenghuan
 /// and zhuangbeixiangqing), it re-registers CommonUI, zhuangbei, wanjiaxinxi and other pairs from
 /// BindAllPart1 with the same classes. The items it needs are therefore mapped whether or not
 /// BindAllPart1 has run.
 /// </summary>
 public static void BindAllPart2()
 {
  // The beibao mappings start here and continue further down. beibao is mapped only in this
  // method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmklqi1", typeof(UI.beibao.UI_beibao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmklqi1f", typeof(UI.beibao.UI_yijianmaichu));
  // Same URL and class as in BindAllPart1, so running both methods in either order leaves this
  // mapping the same.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyxv", typeof(UI.zhuangbei.UI_zhuangbei2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://yw8sffidfxmj0", typeof(UI.test1.UI_WuPinShuXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11glio6", typeof(UI.zhuangbeigenghuan.UI_BiaoTiDeBeiJing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11glio9", typeof(UI.zhuangbeigenghuan.UI_ShuZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11glio0", typeof(UI.zhuangbeigenghuan.UI_ZhuangBeiGengHuan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://tvj6pi11glio8", typeof(UI.zhuangbeigenghuan.UI_ZhuangBeiNeiRongKuang));
  // The unsuffixed zhuangbeixiangqing classes are mapped here. The suffixed ones ending in 2 are
  // mapped in BindAllPart1 under other URLs.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven696ky6", typeof(UI.zhuangbeixiangqing.UI_ShangMianShuXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven696ky4", typeof(UI.zhuangbeixiangqing.UI_ShuXingShuZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven696ky5", typeof(UI.zhuangbeixiangqing.UI_XiaMianShuZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://38nsven696ky0", typeof(UI.zhuangbeixiangqing.UI_ZhuangBeiXiangQing));
  // The tiejiangpu mappings, each under its own URL and made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hzncre6enrip3", typeof(UI.tiejiangpu.UI_tiejiangpu2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hzncre6enrip0", typeof(UI.tiejiangpu.UI_tiejiangpu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hzncre6enrip6", typeof(UI.tiejiangpu.UI_tiejiangpu3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://hzncre6enrip8", typeof(UI.tiejiangpu.UI_tiejiangpu4));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://u3r1ca6xh6m20", typeof(UI.zhuangbeiqianghua.UI_ZhuangBeiQiangHua));
  // A CommonUI block mirroring the one in BindAllPart1. Each pair names the same class that
  // BindAllPart1 gives the URL, so the order in which the two methods run has no effect on these
  // items.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42y", typeof(UI.CommonUI.UI_DaBiaoTiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsork953", typeof(UI.CommonUI.UI_TiaoZhan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux435", typeof(UI.CommonUI.UI_JiaHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733l", typeof(UI.CommonUI.UI_TuBiaoKuang2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733j", typeof(UI.CommonUI.UI_JiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb4c", typeof(UI.CommonUI.UI_KuangAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43e", typeof(UI.CommonUI.UI_FanYeZuo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733k", typeof(UI.CommonUI.UI_TuBiaoKuang1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43d", typeof(UI.CommonUI.UI_FanYeYou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3s", typeof(UI.CommonUI.UI_JiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux432", typeof(UI.CommonUI.UI_HongDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux436", typeof(UI.CommonUI.UI_LuDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gshajk4o", typeof(UI.CommonUI.UI_JinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb48", typeof(UI.CommonUI.UI_KeDianJiJiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspqiv4m", typeof(UI.CommonUI.UI_XiaoBanDaGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43c", typeof(UI.CommonUI.UI_ZhuangBeiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3w", typeof(UI.CommonUI.UI_DaGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3o", typeof(UI.CommonUI.UI_CaiDanLanAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43g", typeof(UI.CommonUI.UI_XiaoBiaoTiAnNiuLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733i", typeof(UI.CommonUI.UI_GuaiWuKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43f", typeof(UI.CommonUI.UI_WenHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3r", typeof(UI.CommonUI.UI_CaiDanLanJinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux430", typeof(UI.CommonUI.UI_ChengZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsw4pa4z", typeof(UI.CommonUI.UI_JinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux433", typeof(UI.CommonUI.UI_HongXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsg4j04s", typeof(UI.CommonUI.UI_JinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42z", typeof(UI.CommonUI.UI_ChengXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gslf544p", typeof(UI.CommonUI.UI_DaGouBaiSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux437", typeof(UI.CommonUI.UI_LuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43b", typeof(UI.CommonUI.UI_XiaoAnNiuBiaoTiHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4h", typeof(UI.CommonUI.UI_Bi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsnrip4d", typeof(UI.CommonUI.UI_Gou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq3ws3m", typeof(UI.CommonUI.UI_GuanBi2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3n", typeof(UI.CommonUI.UI_CaiDanLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux431", typeof(UI.CommonUI.UI_GuanBi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsg4j04u", typeof(UI.CommonUI.UI_ShengXingKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux434", typeof(UI.CommonUI.UI_HongZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42w", typeof(UI.CommonUI.UI_XingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmstm4q", typeof(UI.CommonUI.UI_58x58));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmdz347", typeof(UI.CommonUI.UI_XingXingYuKongXingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43a", typeof(UI.CommonUI.UI_YeQian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4l", typeof(UI.CommonUI.UI_ShuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux438", typeof(UI.CommonUI.UI_LuZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb45", typeof(UI.CommonUI.UI_JiaoSeXuanZe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqqkf4v", typeof(UI.CommonUI.UI_LanSeBiaoQian));
  // The hunshixiangqian mappings, made only in this method, each under its own URL.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oh15cij1d5hm0", typeof(UI.hunshixiangqian.UI_hunshixiangqian_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oh15cij1d5hm4", typeof(UI.hunshixiangqian.UI_zhuangbeizuankong_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oh15cij1d5hm3", typeof(UI.hunshixiangqian.UI_hunshi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://oh15cij1d5hm1", typeof(UI.hunshixiangqian.UI_hunshixuanze_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3t", typeof(UI.CommonUI.UI_YuanJiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsjauk50", typeof(UI.CommonUI.UI_GuaQi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskktp52", typeof(UI.CommonUI.UI_GuaQiDuanHuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskktp51", typeof(UI.CommonUI.UI_GuaQiLuDuan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgq8rmw0", typeof(UI.zhuangbei.UI_zhuangbei1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyx14", typeof(UI.zhuangbei.UI_aa));
  // UI_ShenQiChuanChengBoRongHe_win and UI_ShenQiRongHe_win are registered under the same URL in
  // this method. UI_ShenQiRongHe_win comes later and replaces the first, so after the method
  // returns the factory builds UI_ShenQiRongHe_win for this item.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izpcgq0", typeof(UI.shenqi.UI_ShenQiChuanChengBoRongHe_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izpcgq3", typeof(UI.shenqi.UI_ShenQiTunShi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jh7rdg34riih1", typeof(UI.zhuangbeixilian.UI_ZhuangBeiXiLian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lzko0cgqfnyx15", typeof(UI.zhuangbei.UI_ZuJian1));
  // Further shenqi mappings. Their URLs differ from the one shared above, so they leave that
  // mapping alone.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izfpx04", typeof(UI.shenqi.UI_ShenQiDaZao_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izpcgq0", typeof(UI.shenqi.UI_ShenQiRongHe_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izfpx08", typeof(UI.shenqi.UI_ShenQiChuanCheng_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://a8anu4izfpx07", typeof(UI.shenqi.UI_ShenQi));
  // CommonUI pairs that BindAllPart1 also registers with the same classes. Repeating them here
  // keeps these items mapped when only this method has run.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsuceu5a", typeof(UI.CommonUI.UI_ShenQiJinDuTiaoLuSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj55", typeof(UI.CommonUI.UI_ChengJiuJianTou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gseify4x", typeof(UI.CommonUI.UI_VIPKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsjyry4w", typeof(UI.CommonUI.UI_LanSeJinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqd1959", typeof(UI.CommonUI.UI_KeDianJiTuBiaoKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspcgq57", typeof(UI.CommonUI.UI_LuSeZuiDaChongZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsd2sj56", typeof(UI.CommonUI.UI_ChengJiuJinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskg7658", typeof(UI.CommonUI.UI_Suo));
  // Further beibao mappings, including UI_ShuXing, UI_WuPinXiangQing_win and UI_BaoShiShengJi_win.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmijxl28", typeof(UI.beibao.UI_ShuXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmijxl26", typeof(UI.beibao.UI_WuPinXiangQing_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmijxl27", typeof(UI.beibao.UI_BaoShiShengJi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgkbq5c", typeof(UI.CommonUI.UI_KeDianJiShengXingKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgkbq5e", typeof(UI.CommonUI.UI_KeDianJiWuJiangGuangHuanKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsm9ds5g", typeof(UI.CommonUI.UI_HuangSeZuiDaChongZhi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95i", typeof(UI.CommonUI.UI_KaiShiYouXi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://b3383dpmbe4629", typeof(UI.beibao.UI_button));
  // UI_godly1 to UI_godly3, UI_ChengDa, UI_KeDianJiTouXiangKuang and the three UI_BoGaiBo classes
  // are CommonUI mappings that only this method makes. Items using them keep their default type
  // unless BindAllPart2 has run before they are created.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsn74a5n", typeof(UI.CommonUI.UI_godly3));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsn74a5m", typeof(UI.CommonUI.UI_godly2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95k", typeof(UI.CommonUI.UI_ChengDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsn74a5l", typeof(UI.CommonUI.UI_godly1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95o", typeof(UI.CommonUI.UI_BoGaiBoChengDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmaow5p", typeof(UI.CommonUI.UI_KeDianJiTouXiangKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95m", typeof(UI.CommonUI.UI_BoGaiBoLuDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95n", typeof(UI.CommonUI.UI_BoGaiBoHongDa));
  // Three single-class pairs that repeat their BindAllPart1 mappings with the same classes.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://q6y837ieidmh6", typeof(UI.xiaojiangnan.UI_XiaoJiangNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qni5eiwoidmh5", typeof(UI.moushinv.UI_MouShiNu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://qgll3xffidmh5", typeof(UI.moushinan.UI_MouShiNan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspovx5q", typeof(UI.CommonUI.UI_YeQianLan));
  // The three wanjiaxinxi pairs from BindAllPart1, in a different order with the same classes.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf1", typeof(UI.wanjiaxinxi.UI_GeRenXinXi_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf5", typeof(UI.wanjiaxinxi.UI_JinDuTiaoLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ctaxpj6pqqkf2", typeof(UI.wanjiaxinxi.UI_JinDuTiaoHong));
  // Closes this batch with UI_wujiang1_win, matching its pair in BindAllPart1.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://xabmwagfq9jf0", typeof(UI.wujiang.UI_wujiang1_win));
 }
 /// <summary>
 /// Smallest batch: two jineng mappings. UI_jineng2_win repeats its BindAllPart1 pair with the same
 /// class, while UI_jineng3 is mapped only here.
 /// </summary>
 public static void BindAllPart3()
 {
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lfulfjjzaomuh", typeof(UI.jineng.UI_jineng2_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lfulfjjzq9jfp", typeof(UI.jineng.UI_jineng3));
 }
 /// <summary>
 /// Maps chengjiu's UI_ChengJiu_win and its parts, together with three CommonUI pairs
 /// (UI_ShenQiJinDuTiao, UI_Suo, UI_KeDianJiTuBiaoKuang) that BindAllPart1 also maps to the same
 /// classes.
 /// </summary>
 public static void BindAllPart4()
 {
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspcgq58", typeof(UI.CommonUI.UI_ShenQiJinDuTiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gskg7658", typeof(UI.CommonUI.UI_Suo));
  // These chengjiu URLs are mapped only in this method. UI_LingQuJiangLi_win and UI_BaoXiangAnNiu
  // of the same namespace are mapped in BindAllPart1.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69edd2sj0", typeof(UI.chengjiu.UI_ChengJiu_win));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69edd2sj3", typeof(UI.chengjiu.UI_cj));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69edd2sjb", typeof(UI.chengjiu.UI_ZuJian2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69edd2sj9", typeof(UI.chengjiu.UI_ZuJian1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqd1959", typeof(UI.CommonUI.UI_KeDianJiTuBiaoKuang));
  // UI_YiWanCheng closes the chengjiu group and is registered only here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://67kz69ed81ghc", typeof(UI.chengjiu.UI_YiWanCheng));
 }
 /// <summary>
 /// Maps youjian, dengluzhuce, haoyou, paihangbang and a few zhandou and zhuye items, plus a long
 /// repeat of the CommonUI pairs. The repeated pairs match BindAllPart1 and BindAllPart2. This
 /// method can therefore run alone and still give the shared components their classes, or run after
 /// the others without changing them.
 /// </summary>
 public static void BindAllPart5()
 {
  // The youjian mappings, with UI_youjian_zandoushengli at the end of the method. youjian has no
  // mappings in the other Part methods.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ihiuyiaonz7j3", typeof(UI.youjian.UI_youjian2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ihiuyiaojh1j0", typeof(UI.youjian.UI_youjian));
  // Most dengluzhuce classes are mapped here. UI_ZuJian1 and UI_XuanQu come further down in this
  // method, and UI_ZuJian2 is mapped only in BindAllPart1.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghjh1j5", typeof(UI.dengluzhuce.UI_BiaoTiDeBeiJing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghjh1j0", typeof(UI.dengluzhuce.UI_dengluzhuce));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghz3pu8", typeof(UI.dengluzhuce.UI_fuwuqiliebiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghjh1j4", typeof(UI.dengluzhuce.UI_dengluzhuce2));
  // CommonUI repeat. Each pair matches the class BindAllPart1 and BindAllPart2 give the same URL,
  // so the final mapping does not depend on which method ran last.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733j", typeof(UI.CommonUI.UI_JiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux431", typeof(UI.CommonUI.UI_GuanBi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42z", typeof(UI.CommonUI.UI_ChengXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43f", typeof(UI.CommonUI.UI_WenHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42w", typeof(UI.CommonUI.UI_XingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733k", typeof(UI.CommonUI.UI_TuBiaoKuang1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3o", typeof(UI.CommonUI.UI_CaiDanLanAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43b", typeof(UI.CommonUI.UI_XiaoAnNiuBiaoTiHong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux436", typeof(UI.CommonUI.UI_LuDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gshajk4o", typeof(UI.CommonUI.UI_JinDuTiaoLanSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3w", typeof(UI.CommonUI.UI_DaGou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3r", typeof(UI.CommonUI.UI_CaiDanLanJinDuTiao1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux432", typeof(UI.CommonUI.UI_HongDa));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsnrip4d", typeof(UI.CommonUI.UI_Gou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43g", typeof(UI.CommonUI.UI_XiaoBiaoTiAnNiuLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux42y", typeof(UI.CommonUI.UI_DaBiaoTiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733l", typeof(UI.CommonUI.UI_TuBiaoKuang2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43c", typeof(UI.CommonUI.UI_ZhuangBeiAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb4c", typeof(UI.CommonUI.UI_KuangAnNiu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gslf544p", typeof(UI.CommonUI.UI_DaGouBaiSe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux437", typeof(UI.CommonUI.UI_LuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux433", typeof(UI.CommonUI.UI_HongXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4h", typeof(UI.CommonUI.UI_Bi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb45", typeof(UI.CommonUI.UI_JiaoSeXuanZe));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq3ws3m", typeof(UI.CommonUI.UI_GuanBi2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43d", typeof(UI.CommonUI.UI_FanYeYou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsq5733i", typeof(UI.CommonUI.UI_GuaiWuKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux438", typeof(UI.CommonUI.UI_LuZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmstm4q", typeof(UI.CommonUI.UI_58x58));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsmdz347", typeof(UI.CommonUI.UI_XingXingYuKongXingXing));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux434", typeof(UI.CommonUI.UI_HongZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsqwwb4l", typeof(UI.CommonUI.UI_ShuXiao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3s", typeof(UI.CommonUI.UI_JiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux430", typeof(UI.CommonUI.UI_ChengZhong));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gs9jrb48", typeof(UI.CommonUI.UI_KeDianJiJiNengKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43e", typeof(UI.CommonUI.UI_FanYeZuo));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3t", typeof(UI.CommonUI.UI_YuanJiaoSeTouXiang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux43a", typeof(UI.CommonUI.UI_YeQian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsork953", typeof(UI.CommonUI.UI_TiaoZhan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspq1h3n", typeof(UI.CommonUI.UI_CaiDanLan));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgux435", typeof(UI.CommonUI.UI_JiaHao));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gspqiv4m", typeof(UI.CommonUI.UI_XiaoBanDaGou));
  // The haoyou mappings, made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lgoe0exsqwwb2", typeof(UI.haoyou.UI_yipaimingzi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lgoe0exsqwwb6", typeof(UI.haoyou.UI_zaixiantuijian));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lgoe0exspe2y0", typeof(UI.haoyou.UI_haoyou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lgoe0exsqwwb3", typeof(UI.haoyou.UI_sousuohaoyou));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://lgoe0exsqwwba", typeof(UI.haoyou.UI_zaixiantuijianxiaokuang));
  // The paihangbang mappings, made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zotzjzwkonk4c", typeof(UI.paihangbang.UI_PaiMingKuang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://zotzjzwkonk48", typeof(UI.paihangbang.UI_PaiXingBang));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghfpx0a", typeof(UI.dengluzhuce.UI_ZuJian1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://i8bhc4ghgzj9o", typeof(UI.dengluzhuce.UI_XuanQu));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsgzj95i", typeof(UI.CommonUI.UI_KaiShiYouXi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsm9ds5g", typeof(UI.CommonUI.UI_HuangSeZuiDaChongZhi));
  // UI_YinDaoShou is a CommonUI mapping made only in this method.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://2281r6gsplvw5r", typeof(UI.CommonUI.UI_YinDaoShou));
  // UI_ZhanDouTongJi and UI_TaiTouAnNiu1 repeat their BindAllPart1 pairs with the same classes.
  // UI_HaoYouKuang2 is mapped only here.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5qbs71x", typeof(UI.zhandou.UI_ZhanDouTongJi));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5maow1y", typeof(UI.zhandou.UI_TaiTouAnNiu1));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://iode2at5maow22", typeof(UI.zhandou.UI_HaoYouKuang2));
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://ihiuyiaoijxl4", typeof(UI.youjian.UI_youjian_zandoushengli));
  // Last mapping: zhuye.UI_MuBiao, made only in this method. No call follows it, so nothing later
  // in BindAllPart5 replaces a mapping it made.
  FairyGUI.UIObjectFactory.SetPackageItemExtension("ui://jmbowqrcei332d", typeof(UI.zhuye.UI_MuBiao));
 }
 }
}
