/*
 * Holds one announcement record together with the labels that show it: two IndexedLabel controls
 * for the title and the description, a plain Label for the date, and an integer index. Every
 * property is a plain get and set with no validation and no change notification. Setting Data does
 * not update any label text, so whoever assigns the data must fill in the labels.
 */
using Entity.Dtos;
using System.Windows.Forms;

namespace App.Forms
{
    public class AnnouncementItem
    {
        /// <summary>
        /// Kept apart from the Index values of the two IndexedLabel controls; nothing here keeps
        /// them in sync.
        /// </summary>
        private int index;
        private AnnouncementDTO data;
        private IndexedLabel labelTitle;
        private IndexedLabel labelDescription;
        private Label dateLabel;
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
        public AnnouncementDTO Data
        {
            get
            {
                return data;
            }
            set
            {

                data = value;
            }
        }
        public IndexedLabel LabelTitle
        {
            get
            {
                return labelTitle;
            }
            set
            {
                labelTitle = value;
            }
        }
        public IndexedLabel LabelDescription
        {
            get
            {
                return labelDescription;
            }
            set
            {
                labelDescription = value;
            }
        }
        public Label DateLabel
        {
            get
            {
                return dateLabel;
            }
            set
            {
                dateLabel = value;
            }
        }


    }
}
