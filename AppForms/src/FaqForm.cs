/*
 * Builds a FAQ page at load time: twelve question/answer pairs are turned into stacked,
 * word-wrapped labels, added to the scroll panel, and then linked to a custom scrollbar.
 * FaqForm_Load drives the sequence BuildFaqItems → BuildLabels → AddToScrollPanel →
 * AttachScrollBar, each step taking the previous step's output. Label positions are computed in
 * BuildLabels from the measured heights of earlier labels, not by a layout container. All text
 * comes from StringPool.
 */
namespace App.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FaqForm : Form
    {
        /// <summary>
        /// Created with ButtonAction.Primary; the synchronizer links the scroll panel to
        /// the panel2 thumb and panel3 track only once AttachScrollBar runs on load.
        /// </summary>
        private readonly ScrollSynchronizer _scrollSynchronizer = new ScrollSynchronizer(ButtonAction.Primary);
        private RoundedPanel customPanel1;
        private PictureBox dropShadowNavbar;
        private Panel panel1;
        private CompositedGradientPanel scrollPanel;
        /// <summary>
        /// Per the designer, panel2 is a 17x40 block at the top of panel3, and panel3 is 17x540 at
        /// x 418, covering the rightmost 17 px of scrollPanel, which spans x 45 to 435.
        /// </summary>
        private Panel panel2;
        private Panel panel3;

        public FaqForm()
        {
            // Creates the child controls and wires FaqForm_Load, so it must run before the form is
            // shown.
            InitializeComponent();
        }

        /// <summary>
        /// Labels are added to scrollPanel before AttachScrollBar runs, so the synchronizer is
        /// attached to a panel that already holds its full content.
        /// </summary>
        private void FaqForm_Load(object sender, EventArgs e)
        {
            var faqItems = BuildFaqItems();
            var labelsToAdd = BuildLabels(faqItems);

            AddToScrollPanel(labelsToAdd);
            AttachScrollBar();
        }

        /// <summary>
        /// List order is display order: each pair becomes a question label followed by its answer
        /// label, giving 24 labels for these twelve items.
        /// </summary>
        private List<FaqItem> BuildFaqItems()
        {
            var faqItems = new List<FaqItem>();

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString215(),
                Answer = StringPool.GetString216()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString217(),
                Answer = StringPool.GetString218()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString219(),
                Answer = StringPool.GetString220()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString221(),
                Answer = StringPool.GetString222()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString223(),
                Answer = StringPool.GetString224()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString225(),
                Answer = StringPool.GetString226()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString227(),
                Answer = StringPool.GetString228()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString229(),
                Answer = StringPool.GetString230()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString231(),
                Answer = StringPool.GetString232()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString233(),
                Answer = StringPool.GetString234()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString235(),
                Answer = StringPool.GetString236()
            });

            faqItems.Add(new FaqItem
            {
                Question = StringPool.GetString237(),
                Answer = StringPool.GetString238()
            });

            return faqItems;
        }

        private List<Label> BuildLabels(List<FaqItem> faqItems)
        {
            // Counts labels already added, so labelCount - 1 is always the last one placed; it is
            // incremented once per label.
            var labelCount = 0;
            var labelsToAdd = new List<Label>();
            // Both fonts are created once and shared by every label of their kind.
            var questionFont = new Font(StringPool.GetString175(), 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);
            var answerFont = new Font(StringPool.GetString175(), 11.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)162);

            faqItems.ForEach((answeredQuestion) =>
            {
                // MinimumSize and MaximumSize fix the width at 370 with no height limit, so
                // AutoSize wraps long text and PreferredSize.Height grows with it. A question
                // after the first sits 30 px below the previous label, which is always the prior
                // answer. For example, a 40 px question at Y 0 puts its answer at 45; if that
                // answer is 100 px tall, the next question goes to 45 + 100 + 30 = 175.
                var question = new Label
                {
                    AutoSize = true,
                    Font = questionFont,
                    ForeColor = Color.FromArgb(11, 212, 166),
                    Location = new Point(0, labelCount == 0 ? 0 : labelsToAdd[labelCount - 1].Location.Y + labelsToAdd[labelCount - 1].PreferredSize.Height + 30),
                    Margin = new Padding(0),
                    MaximumSize = new Size(370, 0),
                    MinimumSize = new Size(370, 0),
                    Text = answeredQuestion.Question,
                    TextAlign = ContentAlignment.MiddleCenter,
                    AccessibleName = answeredQuestion.Question,
                    AccessibleDescription = answeredQuestion.Question
                };
                labelsToAdd.Add(question);

                labelCount++;

                // The answer sits 5 px below its own question. Its shown text has one pool string
                // replaced by another, while AccessibleName and AccessibleDescription keep the
                // unreplaced Answer.
                var answer = new Label
                {
                    AutoSize = true,
                    Font = answerFont,
                    ForeColor = Color.White,
                    Location = new Point(0, question.Location.Y + question.PreferredSize.Height + 5),
                    Margin = new Padding(0),
                    MaximumSize = new Size(370, 0),
                    MinimumSize = new Size(370, 0),
                    Text = answeredQuestion.Answer.Replace(StringPool.GetString177(), StringPool.GetString178()),
                    TextAlign = ContentAlignment.MiddleCenter,
                    AccessibleName = answeredQuestion.Answer,
                    AccessibleDescription = answeredQuestion.Answer
                };
                labelsToAdd.Add(answer);

                labelCount++;
            });

            return labelsToAdd;
        }

        /// <summary>
        /// Controls are added in list order, so their index in scrollPanel.Controls matches reading
        /// order.
        /// </summary>
        private void AddToScrollPanel(List<Label> controls)
        {
            controls.ForEach((control) =>
            {
                scrollPanel.Controls.Add(control);
            });
        }

        private void AttachScrollBar()
        {
            // panel2 and panel3 are passed as the thumb and track for scrollPanel; the behaviour
            // comes from the ButtonAction.Primary synchronizer created with the field.
            _scrollSynchronizer.Attach(scrollPanel, panel2, panel3);
        }
    }
}
