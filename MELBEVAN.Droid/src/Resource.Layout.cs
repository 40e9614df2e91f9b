#pragma warning disable 1591

// The piece of the Resource class with the names the code uses and no other piece declares: the layouts (the
// Layout class), the views of the shipped layouts (res/layout) and one drawable. Values follow on from the other
// pieces' ranges of each type (Drawable 0x7f08, Id 0x7f0a), Layout takes 0x7f0d.
namespace MELBEVAN.Droid {
    public partial class Resource {
        public partial class Drawable {
            /// <summary>
            /// 2131231818 is 0x7f08044a, inside the drawable range. Because these are const, their
            /// values are copied into each assembly that uses them, so a change takes effect only
            /// after those callers are rebuilt.
            /// </summary>
            public const int EscapeMark = 2131231818;
        }
        public partial class Id {
            /// <summary>
            /// The ids run from 2131363400 (0x7f0a0648) to 2131363476, each one more than the one
            /// before in name order. The 24 background2_con_indicator ids therefore form a block
            /// where indicatorN is 2131363400 + N - 1; for example, indicator10 is 2131363409.
            /// </summary>
            public const int background2_con_indicator01 = 2131363400;
            public const int background2_con_indicator02 = 2131363401;
            public const int background2_con_indicator03 = 2131363402;
            public const int background2_con_indicator04 = 2131363403;
            public const int background2_con_indicator05 = 2131363404;
            public const int background2_con_indicator06 = 2131363405;
            public const int background2_con_indicator07 = 2131363406;
            public const int background2_con_indicator08 = 2131363407;
            public const int background2_con_indicator09 = 2131363408;
            public const int background2_con_indicator10 = 2131363409;
            public const int background2_con_indicator11 = 2131363410;
            public const int background2_con_indicator12 = 2131363411;
            public const int background2_con_indicator13 = 2131363412;
            public const int background2_con_indicator14 = 2131363413;
            public const int background2_con_indicator15 = 2131363414;
            public const int background2_con_indicator16 = 2131363415;
            public const int background2_con_indicator17 = 2131363416;
            public const int background2_con_indicator18 = 2131363417;
            public const int background2_con_indicator19 = 2131363418;
            public const int background2_con_indicator20 = 2131363419;
            public const int background2_con_indicator21 = 2131363420;
            public const int background2_con_indicator22 = 2131363421;
            public const int background2_con_indicator23 = 2131363422;
            public const int background2_con_indicator24 = 2131363423;
            public const int baseImage = 2131363424;
            public const int btn_move = 2131363425;
            public const int completeMessage = 2131363426;
            public const int downloadingMessage = 2131363427;
            public const int indicatorBase = 2131363428;
            public const int indicatorFix = 2131363429;
            public const int indicatorView = 2131363430;
            public const int iv_move = 2131363431;
            public const int leftLoadingGroup = 2131363432;
            /// <summary>
            /// Name order puts loading_bar011 between loading_bar01 and loading_bar02, and
            /// loading_bar040 between loading_bar04 and loading_bar05. The loading bar ids
            /// therefore do not follow their numeric suffixes, so look them up by name rather than
            /// by adding an offset.
            /// </summary>
            public const int loading_bar01 = 2131363433;
            public const int loading_bar011 = 2131363434;
            public const int loading_bar02 = 2131363435;
            public const int loading_bar03 = 2131363436;
            public const int loading_bar04 = 2131363437;
            public const int loading_bar040 = 2131363438;
            public const int loading_bar05 = 2131363439;
            public const int loading_bar06 = 2131363440;
            public const int loading_bar07 = 2131363441;
            public const int loading_bar08 = 2131363442;
            public const int loading_bar09 = 2131363443;
            public const int loading_bar10 = 2131363444;
            public const int loading_bar12 = 2131363445;
            public const int loading_bar13 = 2131363446;
            public const int loading_bar14 = 2131363447;
            public const int loading_bar15 = 2131363448;
            public const int loading_bar16 = 2131363449;
            public const int loading_bar17 = 2131363450;
            public const int loading_bar18 = 2131363451;
            public const int loading_bar19 = 2131363452;
            public const int loading_bar20 = 2131363453;
            public const int loading_bar21 = 2131363454;
            public const int loading_bar22 = 2131363455;
            public const int loading_bar23 = 2131363456;
            public const int loading_bar24 = 2131363457;
            public const int loading_bar25 = 2131363458;
            public const int loading_bar26 = 2131363459;
            public const int loading_bar27 = 2131363460;
            public const int loading_bar28 = 2131363461;
            public const int loading_bar29 = 2131363462;
            public const int loading_bar30 = 2131363463;
            public const int loading_bar31 = 2131363464;
            public const int loading_bar32 = 2131363465;
            public const int loading_bar33 = 2131363466;
            public const int loading_bar34 = 2131363467;
            public const int loading_bar35 = 2131363468;
            public const int loading_bar36 = 2131363469;
            public const int loading_bar37 = 2131363470;
            public const int loading_bar38 = 2131363471;
            public const int loading_bar39 = 2131363472;
            public const int rcv_list = 2131363473;
            public const int switchCell_switch = 2131363474;
            public const int switchCell_title_text = 2131363475;
            public const int tv_rank = 2131363476;
        }
        public partial class Layout {
            /// <summary>
            /// Layout values start at 0x7f0d0000 (2131558400) and go up by one, so Toolbar, the
            /// fifth entry, is 2131558404.
            /// </summary>
            public const int AbsoluteLayout = 2131558400;
            public const int casioSwitchCell = 2131558401;
            public const int layout_dordario_editable_listview = 2131558402;
            /// <summary>
            /// Entries here are ordered by name ignoring case, which is why Tabbar and Toolbar come
            /// after layout_dordario_editable_listview.
            /// </summary>
            public const int Tabbar = 2131558403;
            public const int Toolbar = 2131558404;
        }
    }
}
#pragma warning restore 1591
