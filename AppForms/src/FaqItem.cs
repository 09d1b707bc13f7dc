namespace App.Forms
{
    /// <summary>
    /// One question of the help page with its answer.
    /// </summary>
    public class FaqItem
    {
        public string Question { get; set; }
        public string Answer { get; set; }
    }
}
