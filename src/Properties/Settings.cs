/*
 * Holds the program's per-user settings in one shared instance reached through Default, with each
 * typed property reading and writing the base class indexer under its own name. When no stored
 * value exists yet, the settings provider converts the string in DefaultSettingValueAttribute to
 * the property's type, so "300" becomes the int 300 and "Black" becomes Color.Black. Changes live
 * only in memory until Save runs. Save first assigns every property to itself, then lets the base
 * class write the user-scoped values through LocalFileSettingsProvider. Every getter casts the
 * indexer result straight to the declared type.
 */
namespace NiCommentViewer.Properties
{
    /// <summary>
    /// ユーザー設定です。各ウィンドウが読み書きし、Save() で保存します。
    /// </summary>
    [global::System.Configuration.SettingsProvider(typeof(global::System.Configuration.LocalFileSettingsProvider))]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Created once when the type initializes. The cast back to Settings works because
        /// Synchronized returns the instance it was given, now marked so that each indexer read and
        /// write takes a lock. A sequence of calls, such as several writes followed by Save, is
        /// still not one atomic step.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// Every caller gets the same object, so a change one window makes through Default is seen
        /// at once by every other reader, even before Save persists it.
        /// </summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// Mono writes a value that still stands on its default as an empty string, which then
        /// reads back as Color.Empty or "". Every value is set once before saving, so each one is
        /// written as it is.
        /// </summary>
        public override void Save()
        {
            // Properties is built from the attributed properties of this class, so the loop
            // reaches each declared setting, and a new attributed property is covered without any
            // change here.
            foreach (global::System.Configuration.SettingsProperty property in Properties)
            {
                // Reading the indexer loads the value, falling back to the converted default on
                // first use; writing it back stores it as an explicitly set value and raises
                // SettingChanging and PropertyChanged. A SettingChanging handler that cancels
                // leaves that value unset. Example: an untouched col_FmBG reads Color.Black from
                // "Black" and is written back as Color.Black, so the file receives Black and not
                // an empty entry.
                this[property.Name] = this[property.Name];
            }
            // Must come after the loop, because the base class hands the values collected so far
            // to the provider. A value assigned after this call stays unsaved until the next Save.
            base.Save();
        }

        /// <summary>
        /// Starts as an empty string, and this class never fills it in, so it reads as empty until
        /// some caller assigns it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AssemblyVersion
        {
            // The key string must match the property name exactly, because the base indexer throws
            // SettingsPropertyNotFoundException for a name it does not know. Every getter in this
            // class follows the same pattern.
            get { return ((string)(this["AssemblyVersion"])); }
            // Every setter stores the value as given, with no validation, trimming or range check.
            // The change is held in memory and is written only by Save.
            set { this["AssemblyVersion"] = value; }
        }

        /// <summary>
        /// Kept as a plain string, not a DateTime, so no date parsing or format check happens here.
        /// The empty default stays empty until assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string expiration_date
        {
            get { return ((string)(this["expiration_date"])); }
            set { this["expiration_date"] = value; }
        }

        /// <summary>
        /// Empty until assigned. The value passes to and from the provider unchanged by this class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string cookie_nico
        {
            get { return ((string)(this["cookie_nico"])); }
            set { this["cookie_nico"] = value; }
        }

        /// <summary>
        /// login_mail and login_pass are independent string settings, each empty by default.
        /// Nothing here ties one to the other or to login_mode.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string login_mail
        {
            get { return ((string)(this["login_mail"])); }
            set { this["login_mail"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string login_pass
        {
            get { return ((string)(this["login_pass"])); }
            set { this["login_pass"] = value; }
        }

        /// <summary>
        /// A path held as a string. This class does not check that it exists or is well formed, and
        /// the empty default is a valid value to store.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string comlog_path
        {
            get { return ((string)(this["comlog_path"])); }
            set { this["comlog_path"] = value; }
        }

        /// <summary>
        /// list_favorite, list_hide, list_kotehan and list_kotehan_184 each hold their whole
        /// content as one string. Any entries inside it are not split or validated here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string list_favorite
        {
            get { return ((string)(this["list_favorite"])); }
            set { this["list_favorite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string list_hide
        {
            get { return ((string)(this["list_hide"])); }
            set { this["list_hide"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string list_kotehan
        {
            get { return ((string)(this["list_kotehan"])); }
            set { this["list_kotehan"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string list_kotehan_184
        {
            get { return ((string)(this["list_kotehan_184"])); }
            set { this["list_kotehan_184"] = value; }
        }

        /// <summary>
        /// com_comid01 through com_comid05 are five separate string settings that share numbered
        /// suffixes with com_ckb_comid01 through com_ckb_comid05. Nothing in this class links a
        /// string to the bool with the same number.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string com_comid01
        {
            get { return ((string)(this["com_comid01"])); }
            set { this["com_comid01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string com_comid02
        {
            get { return ((string)(this["com_comid02"])); }
            set { this["com_comid02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string com_comid03
        {
            get { return ((string)(this["com_comid03"])); }
            set { this["com_comid03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string com_comid04
        {
            get { return ((string)(this["com_comid04"])); }
            set { this["com_comid04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string com_comid05
        {
            get { return ((string)(this["com_comid05"])); }
            set { this["com_comid05"] = value; }
        }

        /// <summary>
        /// Empty by default, like the other paths here. A file name is stored exactly as written.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string notice_sound_name_path
        {
            get { return ((string)(this["notice_sound_name_path"])); }
            set { this["notice_sound_name_path"] = value; }
        }

        /// <summary>
        /// Despite the ckb prefix, this is a string setting and not a bool. Its type comes from the
        /// property declaration, and the cast in the getter must match it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_ckb_reader_path
        {
            get { return ((string)(this["setup_ckb_reader_path"])); }
            set { this["setup_ckb_reader_path"] = value; }
        }

        /// <summary>
        /// Separate from the bool setup_ckb_vlc. The two are stored and saved independently.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_str_vlc_path
        {
            get { return ((string)(this["setup_str_vlc_path"])); }
            set { this["setup_str_vlc_path"] = value; }
        }

        /// <summary>
        /// setup_txb_rd_mb01 through setup_txb_rd_mb05 are five empty-by-default strings whose
        /// numbering matches setup_ckb_enable_mb01 through setup_ckb_enable_mb05. The class keeps
        /// no link between them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_txb_rd_mb01
        {
            get { return ((string)(this["setup_txb_rd_mb01"])); }
            set { this["setup_txb_rd_mb01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_txb_rd_mb02
        {
            get { return ((string)(this["setup_txb_rd_mb02"])); }
            set { this["setup_txb_rd_mb02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_txb_rd_mb03
        {
            get { return ((string)(this["setup_txb_rd_mb03"])); }
            set { this["setup_txb_rd_mb03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_txb_rd_mb04
        {
            get { return ((string)(this["setup_txb_rd_mb04"])); }
            set { this["setup_txb_rd_mb04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string setup_txb_rd_mb05
        {
            get { return ((string)(this["setup_txb_rd_mb05"])); }
            set { this["setup_txb_rd_mb05"] = value; }
        }

        /// <summary>
        /// The only string setting with a non-empty default: on first use it reads as the literal
        /// 直接ログイン. Because Save writes the held value back, this default text is stored verbatim in
        /// the file after the first save.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("直接ログイン")]
        public string login_mode
        {
            get { return ((string)(this["login_mode"])); }
            set { this["login_mode"] = value; }
        }

        /// <summary>
        /// The default "300" is converted to the int 300. Like fm_Width, whose default is 600, it
        /// accepts any int, including zero or a negative number, since the setter does no range
        /// check.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300")]
        public int fm_Height
        {
            get { return ((int)(this["fm_Height"])); }
            set { this["fm_Height"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int fm_Width
        {
            get { return ((int)(this["fm_Width"])); }
            set { this["fm_Width"] = value; }
        }

        /// <summary>
        /// Defaults to 0. The setting is a bare int, so this class does not define which values are
        /// meaningful.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int col_Choice
        {
            get { return ((int)(this["col_Choice"])); }
            set { this["col_Choice"] = value; }
        }

        /// <summary>
        /// Defaults to 100 as an int, not as a fraction. No clamping is applied, so a value such as
        /// 150 or -5 is stored as given.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int col_Opacity
        {
            get { return ((int)(this["col_Opacity"])); }
            set { this["col_Opacity"] = value; }
        }

        /// <summary>
        /// Defaults to 500 and is stored as an unrestricted int, with no scale imposed by this
        /// class.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int notice_sound_volume
        {
            get { return ((int)(this["notice_sound_volume"])); }
            set { this["notice_sound_volume"] = value; }
        }

        /// <summary>
        /// Colour defaults are colour names converted by the colour type converter, so "Black"
        /// reads as Color.Black with IsNamedColor true.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color col_FmBG
        {
            // This is an unboxing cast, so the indexer must return a boxed Color. Both the
            // converted default and any assigned Color satisfy that.
            get { return ((global::System.Drawing.Color)(this["col_FmBG"])); }
            set { this["col_FmBG"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightGray")]
        public global::System.Drawing.Color col_FmBD
        {
            get { return ((global::System.Drawing.Color)(this["col_FmBD"])); }
            set { this["col_FmBD"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color col_FmFT
        {
            get { return ((global::System.Drawing.Color)(this["col_FmFT"])); }
            set { this["col_FmFT"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color col_FmFTBG
        {
            get { return ((global::System.Drawing.Color)(this["col_FmFTBG"])); }
            set { this["col_FmFTBG"] = value; }
        }

        /// <summary>
        /// Defaults to Crimson, and col_FmFT_MG below defaults to MediumBlue. Each colour setting
        /// is independent, so two of them may end up holding the same colour.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Crimson")]
        public global::System.Drawing.Color col_FmFT_INF
        {
            get { return ((global::System.Drawing.Color)(this["col_FmFT_INF"])); }
            set { this["col_FmFT_INF"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MediumBlue")]
        public global::System.Drawing.Color col_FmFT_MG
        {
            get { return ((global::System.Drawing.Color)(this["col_FmFT_MG"])); }
            set { this["col_FmFT_MG"] = value; }
        }

        /// <summary>
        /// col_MsgBox01 through col_MsgBox05 start as five different named colours: Salmon,
        /// YellowGreen, Fuchsia, DarkOrchid and DeepSkyBlue. Nothing keeps them different once a
        /// user changes them.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Salmon")]
        public global::System.Drawing.Color col_MsgBox01
        {
            get { return ((global::System.Drawing.Color)(this["col_MsgBox01"])); }
            set { this["col_MsgBox01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YellowGreen")]
        public global::System.Drawing.Color col_MsgBox02
        {
            get { return ((global::System.Drawing.Color)(this["col_MsgBox02"])); }
            set { this["col_MsgBox02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Fuchsia")]
        public global::System.Drawing.Color col_MsgBox03
        {
            get { return ((global::System.Drawing.Color)(this["col_MsgBox03"])); }
            set { this["col_MsgBox03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkOrchid")]
        public global::System.Drawing.Color col_MsgBox04
        {
            get { return ((global::System.Drawing.Color)(this["col_MsgBox04"])); }
            set { this["col_MsgBox04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DeepSkyBlue")]
        public global::System.Drawing.Color col_MsgBox05
        {
            get { return ((global::System.Drawing.Color)(this["col_MsgBox05"])); }
            set { this["col_MsgBox05"] = value; }
        }

        /// <summary>
        /// Declared after the MsgBox colours but read and saved like every other colour.
        /// Declaration order does not matter to the indexer, which looks settings up by name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Gray")]
        public global::System.Drawing.Color col_FmFTBD
        {
            get { return ((global::System.Drawing.Color)(this["col_FmFTBD"])); }
            set { this["col_FmFTBD"] = value; }
        }

        /// <summary>
        /// On first read, the font type converter turns the default "MS UI Gothic, 9pt" into a Font
        /// with that family and a size in points.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("MS UI Gothic, 9pt")]
        public global::System.Drawing.Font mv_font
        {
            // This is a reference cast, so a null stored value passes through as null. The
            // unboxing casts in the int, bool and Color getters would throw on null instead.
            get { return ((global::System.Drawing.Font)(this["mv_font"])); }
            set { this["mv_font"] = value; }
        }

        /// <summary>
        /// The mv_item_ settings, from mv_item_184 to mv_item_us_name, all default to "True". The
        /// boolean converter parses that text, so each one reads true until it is set otherwise.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_184
        {
            get { return ((bool)(this["mv_item_184"])); }
            set { this["mv_item_184"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_cmt_no
        {
            get { return ((bool)(this["mv_item_cmt_no"])); }
            set { this["mv_item_cmt_no"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_comment
        {
            get { return ((bool)(this["mv_item_comment"])); }
            set { this["mv_item_comment"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_disp_name
        {
            get { return ((bool)(this["mv_item_disp_name"])); }
            set { this["mv_item_disp_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_kh_name
        {
            get { return ((bool)(this["mv_item_kh_name"])); }
            set { this["mv_item_kh_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_mb_no
        {
            get { return ((bool)(this["mv_item_mb_no"])); }
            set { this["mv_item_mb_no"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_premium
        {
            get { return ((bool)(this["mv_item_premium"])); }
            set { this["mv_item_premium"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_time
        {
            get { return ((bool)(this["mv_item_time"])); }
            set { this["mv_item_time"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_us_id
        {
            get { return ((bool)(this["mv_item_us_id"])); }
            set { this["mv_item_us_id"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_us_img
        {
            get { return ((bool)(this["mv_item_us_img"])); }
            set { this["mv_item_us_img"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_item_us_name
        {
            get { return ((bool)(this["mv_item_us_name"])); }
            set { this["mv_item_us_name"] = value; }
        }

        /// <summary>
        /// mv_mode_border, mv_mode_control and mv_mode_header also default to True and are saved
        /// independently of the mv_item_ flags.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_mode_border
        {
            get { return ((bool)(this["mv_mode_border"])); }
            set { this["mv_mode_border"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_mode_control
        {
            get { return ((bool)(this["mv_mode_control"])); }
            set { this["mv_mode_control"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool mv_mode_header
        {
            get { return ((bool)(this["mv_mode_header"])); }
            set { this["mv_mode_header"] = value; }
        }

        /// <summary>
        /// notice_detection_favorite, notice_detection_follow and notice_detection_mb default to
        /// True, while notice_detection_all further down defaults to False. The class does not
        /// enforce any relation between the all flag and the others.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notice_detection_favorite
        {
            get { return ((bool)(this["notice_detection_favorite"])); }
            set { this["notice_detection_favorite"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notice_detection_follow
        {
            get { return ((bool)(this["notice_detection_follow"])); }
            set { this["notice_detection_follow"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notice_detection_mb
        {
            get { return ((bool)(this["notice_detection_mb"])); }
            set { this["notice_detection_mb"] = value; }
        }

        /// <summary>
        /// Defaults to True, as does notice_sound_rumble below. Each is stored under its own name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notice_popup
        {
            get { return ((bool)(this["notice_popup"])); }
            set { this["notice_popup"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool notice_sound_rumble
        {
            get { return ((bool)(this["notice_sound_rumble"])); }
            set { this["notice_sound_rumble"] = value; }
        }

        /// <summary>
        /// The only setup_ckb_ bool whose default is True. Every other setup_ckb_ bool in this
        /// class starts as False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool setup_ckb_dgv_mode
        {
            get { return ((bool)(this["setup_ckb_dgv_mode"])); }
            set { this["setup_ckb_dgv_mode"] = value; }
        }

        /// <summary>
        /// From here to the end of the class, every bool defaults to False, so a fresh user config
        /// reads each of them as false.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cmt_ckb_184
        {
            get { return ((bool)(this["cmt_ckb_184"])); }
            set { this["cmt_ckb_184"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool cmt_ckb_front
        {
            get { return ((bool)(this["cmt_ckb_front"])); }
            set { this["cmt_ckb_front"] = value; }
        }

        /// <summary>
        /// First of five numbered bools, com_ckb_comid01 to com_ckb_comid05, each a separate
        /// setting that defaults to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool com_ckb_comid01
        {
            get { return ((bool)(this["com_ckb_comid01"])); }
            set { this["com_ckb_comid01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool com_ckb_comid02
        {
            get { return ((bool)(this["com_ckb_comid02"])); }
            set { this["com_ckb_comid02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool com_ckb_comid03
        {
            get { return ((bool)(this["com_ckb_comid03"])); }
            set { this["com_ckb_comid03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool com_ckb_comid04
        {
            get { return ((bool)(this["com_ckb_comid04"])); }
            set { this["com_ckb_comid04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool com_ckb_comid05
        {
            get { return ((bool)(this["com_ckb_comid05"])); }
            set { this["com_ckb_comid05"] = value; }
        }

        /// <summary>
        /// comlog_auto_output and comlog_mode_text are separate flags beside the string
        /// comlog_path. None of the three is checked against the others here.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool comlog_auto_output
        {
            get { return ((bool)(this["comlog_auto_output"])); }
            set { this["comlog_auto_output"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool comlog_mode_text
        {
            get { return ((bool)(this["comlog_mode_text"])); }
            set { this["comlog_mode_text"] = value; }
        }

        /// <summary>
        /// Defaults to False, while the three narrower notice_detection_ flags default to True, so
        /// on a fresh config callers read that mix.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool notice_detection_all
        {
            get { return ((bool)(this["notice_detection_all"])); }
            set { this["notice_detection_all"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_archive
        {
            get { return ((bool)(this["setup_ckb_archive"])); }
            set { this["setup_ckb_archive"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_auto_view_pos
        {
            get { return ((bool)(this["setup_ckb_auto_view_pos"])); }
            set { this["setup_ckb_auto_view_pos"] = value; }
        }

        /// <summary>
        /// setup_ckb_bw_opacity and setup_ckb_cv_opacity are plain bools, kept separate from the
        /// int col_Opacity.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_bw_opacity
        {
            get { return ((bool)(this["setup_ckb_bw_opacity"])); }
            set { this["setup_ckb_bw_opacity"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_cv_opacity
        {
            get { return ((bool)(this["setup_ckb_cv_opacity"])); }
            set { this["setup_ckb_cv_opacity"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_desc
        {
            get { return ((bool)(this["setup_ckb_desc"])); }
            set { this["setup_ckb_desc"] = value; }
        }

        /// <summary>
        /// First of five numbered bools, setup_ckb_enable_mb01 to setup_ckb_enable_mb05, each
        /// defaulting to False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_enable_mb01
        {
            get { return ((bool)(this["setup_ckb_enable_mb01"])); }
            set { this["setup_ckb_enable_mb01"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_enable_mb02
        {
            get { return ((bool)(this["setup_ckb_enable_mb02"])); }
            set { this["setup_ckb_enable_mb02"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_enable_mb03
        {
            get { return ((bool)(this["setup_ckb_enable_mb03"])); }
            set { this["setup_ckb_enable_mb03"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_enable_mb04
        {
            get { return ((bool)(this["setup_ckb_enable_mb04"])); }
            set { this["setup_ckb_enable_mb04"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_enable_mb05
        {
            get { return ((bool)(this["setup_ckb_enable_mb05"])); }
            set { this["setup_ckb_enable_mb05"] = value; }
        }

        /// <summary>
        /// Separate from cmt_ckb_front. Both default to False and are stored under their own names.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_front
        {
            get { return ((bool)(this["setup_ckb_front"])); }
            set { this["setup_ckb_front"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_mode_view
        {
            get { return ((bool)(this["setup_ckb_mode_view"])); }
            set { this["setup_ckb_mode_view"] = value; }
        }

        /// <summary>
        /// setup_ckb_read, setup_ckb_read_name and setup_ckb_read_viewing are three independent
        /// flags, and setting one does not change the others.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_read
        {
            get { return ((bool)(this["setup_ckb_read"])); }
            set { this["setup_ckb_read"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_read_name
        {
            get { return ((bool)(this["setup_ckb_read_name"])); }
            set { this["setup_ckb_read_name"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_read_viewing
        {
            get { return ((bool)(this["setup_ckb_read_viewing"])); }
            set { this["setup_ckb_read_viewing"] = value; }
        }

        /// <summary>
        /// The last declared setting. The loop in Save covers it like the rest, and its False
        /// default is independent of the string setup_str_vlc_path.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool setup_ckb_vlc
        {
            get { return ((bool)(this["setup_ckb_vlc"])); }
            set { this["setup_ckb_vlc"] = value; }
        }
    }
}
