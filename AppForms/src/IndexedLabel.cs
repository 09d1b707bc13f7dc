/*
 * A standard Label with one extra integer Index, which defaults to 0 and is stored without
 * validation.
 */
using System.Windows.Forms;

namespace App.Forms
{
    public class IndexedLabel : Label
    {
        private int index;
        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
    }
}
