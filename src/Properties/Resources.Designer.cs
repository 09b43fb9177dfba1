namespace HID_SIMPLE.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("HID_SIMPLE.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string str_10KDZ1
        {
            get { return ResourceManager.GetString("str_10KDZ1", resourceCulture); }
        }

        internal static string str_2KPlus
        {
            get { return ResourceManager.GetString("str_2KPlus", resourceCulture); }
        }

        internal static string str_2Kmini
        {
            get { return ResourceManager.GetString("str_2Kmini", resourceCulture); }
        }

        internal static string str_3KDZ15
        {
            get { return ResourceManager.GetString("str_3KDZ15", resourceCulture); }
        }

        internal static string str_3KPlus
        {
            get { return ResourceManager.GetString("str_3KPlus", resourceCulture); }
        }

        internal static string str_4KCC
        {
            get { return ResourceManager.GetString("str_4KCC", resourceCulture); }
        }

        internal static string str_4KCC_new
        {
            get { return ResourceManager.GetString("str_4KCC_new", resourceCulture); }
        }

        internal static string str_5KTouch
        {
            get { return ResourceManager.GetString("str_5KTouch", resourceCulture); }
        }

        internal static string str_7Kwd
        {
            get { return ResourceManager.GetString("str_7Kwd", resourceCulture); }
        }

        internal static string str_8KDZ6
        {
            get { return ResourceManager.GetString("str_8KDZ6", resourceCulture); }
        }

        internal static string str_8K_new
        {
            get { return ResourceManager.GetString("str_8K_new", resourceCulture); }
        }

        internal static string str_DIY10K
        {
            get { return ResourceManager.GetString("str_DIY10K", resourceCulture); }
        }

        internal static string str_LeftKey
        {
            get { return ResourceManager.GetString("str_LeftKey", resourceCulture); }
        }

        internal static string str_MiddleKey
        {
            get { return ResourceManager.GetString("str_MiddleKey", resourceCulture); }
        }

        internal static string str_None
        {
            get { return ResourceManager.GetString("str_None", resourceCulture); }
        }

        internal static string str_RGB_axl_b
        {
            get { return ResourceManager.GetString("str_RGB_axl_b", resourceCulture); }
        }

        internal static string str_RGB_axl_custom
        {
            get { return ResourceManager.GetString("str_RGB_axl_custom", resourceCulture); }
        }

        internal static string str_RGB_axl_ds
        {
            get { return ResourceManager.GetString("str_RGB_axl_ds", resourceCulture); }
        }

        internal static string str_RGB_axl_h
        {
            get { return ResourceManager.GetString("str_RGB_axl_h", resourceCulture); }
        }

        internal static string str_RGB_axl_huang
        {
            get { return ResourceManager.GetString("str_RGB_axl_huang", resourceCulture); }
        }

        internal static string str_RGB_axl_lan
        {
            get { return ResourceManager.GetString("str_RGB_axl_lan", resourceCulture); }
        }

        internal static string str_RGB_axl_lv
        {
            get { return ResourceManager.GetString("str_RGB_axl_lv", resourceCulture); }
        }

        internal static string str_RGB_axl_q
        {
            get { return ResourceManager.GetString("str_RGB_axl_q", resourceCulture); }
        }

        internal static string str_RGB_axl_shx
        {
            get { return ResourceManager.GetString("str_RGB_axl_shx", resourceCulture); }
        }

        internal static string str_RGB_axl_sjs
        {
            get { return ResourceManager.GetString("str_RGB_axl_sjs", resourceCulture); }
        }

        internal static string str_RGB_axl_ss
        {
            get { return ResourceManager.GetString("str_RGB_axl_ss", resourceCulture); }
        }

        internal static string str_RGB_axl_z
        {
            get { return ResourceManager.GetString("str_RGB_axl_z", resourceCulture); }
        }

        internal static string str_RGB_axlzdy
        {
            get { return ResourceManager.GetString("str_RGB_axlzdy", resourceCulture); }
        }

        internal static string str_RGB_clbs
        {
            get { return ResourceManager.GetString("str_RGB_clbs", resourceCulture); }
        }

        internal static string str_RGB_clms
        {
            get { return ResourceManager.GetString("str_RGB_clms", resourceCulture); }
        }

        internal static string str_RGB_custom
        {
            get { return ResourceManager.GetString("str_RGB_custom", resourceCulture); }
        }

        internal static string str_RGB_custom2
        {
            get { return ResourceManager.GetString("str_RGB_custom2", resourceCulture); }
        }

        internal static string str_RGB_fs
        {
            get { return ResourceManager.GetString("str_RGB_fs", resourceCulture); }
        }

        internal static string str_RGB_gb
        {
            get { return ResourceManager.GetString("str_RGB_gb", resourceCulture); }
        }

        internal static string str_RGB_lsms1
        {
            get { return ResourceManager.GetString("str_RGB_lsms1", resourceCulture); }
        }

        internal static string str_RGB_lsms2
        {
            get { return ResourceManager.GetString("str_RGB_lsms2", resourceCulture); }
        }

        internal static string str_RGB_lsms3
        {
            get { return ResourceManager.GetString("str_RGB_lsms3", resourceCulture); }
        }

        internal static string str_RGB_tdms
        {
            get { return ResourceManager.GetString("str_RGB_tdms", resourceCulture); }
        }

        internal static string str_RightKey
        {
            get { return ResourceManager.GetString("str_RightKey", resourceCulture); }
        }

        internal static string str_aj
        {
            get { return ResourceManager.GetString("str_aj", resourceCulture); }
        }

        internal static string str_djhy
        {
            get { return ResourceManager.GetString("str_djhy", resourceCulture); }
        }

        internal static string str_dxnOr5K
        {
            get { return ResourceManager.GetString("str_dxnOr5K", resourceCulture); }
        }

        internal static string str_dxnsb
        {
            get { return ResourceManager.GetString("str_dxnsb", resourceCulture); }
        }

        internal static string str_empty
        {
            get { return ResourceManager.GetString("str_empty", resourceCulture); }
        }

        internal static string str_fxj
        {
            get { return ResourceManager.GetString("str_fxj", resourceCulture); }
        }

        internal static string str_fxjOr4K
        {
            get { return ResourceManager.GetString("str_fxjOr4K", resourceCulture); }
        }

        internal static string str_gl
        {
            get { return ResourceManager.GetString("str_gl", resourceCulture); }
        }

        internal static string str_jp
        {
            get { return ResourceManager.GetString("str_jp", resourceCulture); }
        }

        internal static string str_jtkgKey
        {
            get { return ResourceManager.GetString("str_jtkgKey", resourceCulture); }
        }

        internal static string str_jxjp
        {
            get { return ResourceManager.GetString("str_jxjp", resourceCulture); }
        }

        internal static string str_sb
        {
            get { return ResourceManager.GetString("str_sb", resourceCulture); }
        }

        internal static string str_sbsb
        {
            get { return ResourceManager.GetString("str_sbsb", resourceCulture); }
        }

        internal static string str_sbz
        {
            get { return ResourceManager.GetString("str_sbz", resourceCulture); }
        }

        internal static string str_unkModel1
        {
            get { return ResourceManager.GetString("str_unkModel1", resourceCulture); }
        }

        internal static string str_unkModel2
        {
            get { return ResourceManager.GetString("str_unkModel2", resourceCulture); }
        }

        internal static string str_wlj
        {
            get { return ResourceManager.GetString("str_wlj", resourceCulture); }
        }

        internal static string str_xnAnd4K
        {
            get { return ResourceManager.GetString("str_xnAnd4K", resourceCulture); }
        }

        internal static string str_ylj
        {
            get { return ResourceManager.GetString("str_ylj", resourceCulture); }
        }

        internal static string ts_bccc
        {
            get { return ResourceManager.GetString("ts_bccc", resourceCulture); }
        }

        internal static string ts_bccg
        {
            get { return ResourceManager.GetString("ts_bccg", resourceCulture); }
        }

        internal static string ts_hqpzsb
        {
            get { return ResourceManager.GetString("ts_hqpzsb", resourceCulture); }
        }

        internal static string ts_ljcw
        {
            get { return ResourceManager.GetString("ts_ljcw", resourceCulture); }
        }

        internal static string ts_mcycz
        {
            get { return ResourceManager.GetString("ts_mcycz", resourceCulture); }
        }

        internal static string ts_msg1
        {
            get { return ResourceManager.GetString("ts_msg1", resourceCulture); }
        }

        internal static string ts_pzaj
        {
            get { return ResourceManager.GetString("ts_pzaj", resourceCulture); }
        }

        internal static string ts_pzdsb
        {
            get { return ResourceManager.GetString("ts_pzdsb", resourceCulture); }
        }

        internal static string ts_pzjgsjsb
        {
            get { return ResourceManager.GetString("ts_pzjgsjsb", resourceCulture); }
        }

        internal static string ts_pzsb
        {
            get { return ResourceManager.GetString("ts_pzsb", resourceCulture); }
        }

        internal static string ts_qljjp
        {
            get { return ResourceManager.GetString("ts_qljjp", resourceCulture); }
        }

        internal static string ts_qsrpzmc
        {
            get { return ResourceManager.GetString("ts_qsrpzmc", resourceCulture); }
        }

        internal static string ts_qwsfsc
        {
            get { return ResourceManager.GetString("ts_qwsfsc", resourceCulture); }
        }

        internal static string ts_qxzpzx
        {
            get { return ResourceManager.GetString("ts_qxzpzx", resourceCulture); }
        }

        internal static string ts_qxzsb
        {
            get { return ResourceManager.GetString("ts_qxzsb", resourceCulture); }
        }

        internal static string ts_sccc
        {
            get { return ResourceManager.GetString("ts_sccc", resourceCulture); }
        }
    }
}
