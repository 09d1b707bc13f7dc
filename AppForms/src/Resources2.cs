// Stand-in for the launcher's image resources, which are not part of this source: every image the
// forms name is a blank placeholder.
using System.Drawing;

namespace App.Forms
{
    internal static class Resources2
    {
        private static Bitmap Blank() => new Bitmap(1, 1);

        internal static Bitmap anasayfa => Blank();
        internal static Bitmap anasayfahover => Blank();
        internal static Bitmap Background => Blank();
        internal static Bitmap dc_hover => Blank();
        internal static Bitmap dc_normal => Blank();
        internal static Bitmap dropdown => Blank();
        internal static Bitmap dropdown_hover => Blank();
        internal static Bitmap dropshadow_navbar => Blank();
        internal static Bitmap fb_hover => Blank();
        internal static Bitmap fb_normal => Blank();
        internal static Bitmap formframe => Blank();
        internal static Bitmap formgonder_hover => Blank();
        internal static Bitmap formgonder_normal => Blank();
        internal static Bitmap geribildirimhover => Blank();
        internal static Bitmap geribilidirim => Blank();
        internal static Bitmap giris_hover => Blank();
        internal static Bitmap giris_normal => Blank();
        internal static Bitmap girisSAYFA_hover => Blank();
        internal static Bitmap girisSAYFA_normal => Blank();
        internal static Bitmap hakkmıızdahover => Blank();
        internal static Bitmap hakkımızda => Blank();
        internal static Bitmap iletişim => Blank();
        internal static Bitmap iletişimhover => Blank();
        internal static Bitmap insta_hover => Blank();
        internal static Bitmap insta_normal => Blank();
        internal static Bitmap kapat_buton_hover => Blank();
        internal static Bitmap kapat_buton_normal => Blank();
        internal static Bitmap kutuphaneframe => Blank();
        internal static Bitmap loading => Blank();
        internal static Bitmap loginframe => Blank();
        internal static Bitmap Logo => Blank();
        internal static Bitmap ok_sag_hover => Blank();
        internal static Bitmap ok_sag_normal => Blank();
        internal static Bitmap ok_sol_hover => Blank();
        internal static Bitmap ok_sol_normal => Blank();
        internal static Bitmap sep_dikey => Blank();
        internal static Bitmap settings => Blank();
        internal static Bitmap settings_hover => Blank();
        internal static Bitmap sifresifirla_hover => Blank();
        internal static Bitmap sifresifirla_normal => Blank();
        internal static Bitmap simged_buton_hover => Blank();
        internal static Bitmap simged_buton_normal => Blank();
        internal static Bitmap sosyal => Blank();
        internal static Bitmap sosyalhover => Blank();
        internal static Bitmap sss => Blank();
        internal static Bitmap ssshover => Blank();
        internal static Bitmap uye_buton_hover => Blank();
        internal static Bitmap uye_buton_normal => Blank();
        internal static Bitmap uyelik => Blank();
        internal static Bitmap uyelikhover => Blank();
        internal static Bitmap yt_hover => Blank();
        internal static Bitmap yt_normal => Blank();
        internal static Bitmap çevirilerimiz_hover => Blank();
        internal static Bitmap çevirilerimiz_normal => Blank();
    }
}
