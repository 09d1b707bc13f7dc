namespace App.Forms
{
    /// <summary>
    /// A loaded image and the file name it is cached under.
    /// </summary>
    public class ProfileRecord
    {
        public System.Drawing.Image Photo { get; set; }
        public string PhotoPath { get; set; }
    }
}
