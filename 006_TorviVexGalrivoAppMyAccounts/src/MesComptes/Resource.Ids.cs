namespace MesComptes
{
    /// <summary>
    /// Resource ids the code names that the generated Resource pieces lack (their resources are not
    /// in this repository). Numbered after the generated ids of each type.
    /// </summary>
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int galrivo_notif_24 = 2131231455;
            public const int ic_notification = 2131231456;
            public const int seekbar_progress = 2131231457;
            public const int seekbar_thumb_material_anim = 2131231458;
            public const int track_selector = 2131231459;
        }

        public partial class Color
        {
            public const int switch_thumb_selector = 2131099648;
        }

        public partial class Id
        {
            public const int action_bar = 2131296256;
        }
    }
}
