#pragma warning disable 1591

namespace CubeXNA {
    /// <summary>
    ///  Ids of the app's resources that the game's files use and the other designer pieces lack.
    /// </summary>
    public partial class Resource {

        public class Animation {

            // aapt resource value: 0x7f010000
            public const int cube3 = 2130771968;

            private Animation() {
            }
        }

        public partial class Id {

            // aapt resource value: 0x7f0a0600
            public const int btnOk = 2131363328;

            // aapt resource value: 0x7f0a0601
            public const int camera_absolute = 2131363329;

            // aapt resource value: 0x7f0a0602
            public const int camera_orientation = 2131363330;

            // aapt resource value: 0x7f0a0603
            public const int design_bottom_sheet = 2131363331;

            // aapt resource value: 0x7f0a0604
            public const int imageAnimation = 2131363332;

            // aapt resource value: 0x7f0a0605
            public const int night = 2131363333;

            // aapt resource value: 0x7f0a0606
            public const int picker = 2131363334;
        }

        public partial class Layout {

            // aapt resource value: 0x7f0d0200
            public const int dialog_select_birth_date = 2131558912;

            // aapt resource value: 0x7f0d0201
            public const int save_dialog = 2131558913;
        }

        public partial class String {

            // aapt resource value: 0x7f110400
            public const int lessSizes = 2131821568;

            // aapt resource value: 0x7f110401
            public const int new_game = 2131821569;

            // aapt resource value: 0x7f110402
            public const int reviewText = 2131821570;

            // aapt resource value: 0x7f110403
            public const int save_dialog_title = 2131821571;

            // aapt resource value: 0x7f110404
            public const int training = 2131821572;
        }

        public partial class Style {

            // aapt resource value: 0x7f120000
            public const int CustomBottomSheetDialogTransparentTheme = 2131886080;
        }
    }
}
#pragma warning restore 1591
