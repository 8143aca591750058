// Stand-in for the client framework's captioned date picker, Romens.Common.Win.Controls.RmDateTime: a
// caption and a DateTimePicker. The properties that only the designer sets are plain properties here.
using System;
using System.Windows.Forms;

namespace Romens.Common.Win.Controls
{
    public class RmDateTime : CaptionedControl
    {
        private readonly DateTimePicker picker;

        public RmDateTime() : this(new DateTimePicker())
        {
        }

        private RmDateTime(DateTimePicker picker) : base(picker)
        {
            this.picker = picker;
        }

        public DateTime Value
        {
            get { return picker.Value; }
            set { picker.Value = value; }
        }

        public string MaxValue { get; set; }
        public string MinValue { get; set; }
    }
}
