// Stand-in for the DevExpress reporting engine, which no registry serves here: a report is a list
// of bands holding labels; CreateDocument fills the labels from the report's DataSource, and
// ShowPreviewDialog shows the result in a modal window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Binds a label's Text, the one property that this stand-in prints.
    /// </summary>
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            DataSource = dataSource;
            DataMember = dataMember;
        }

        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public void Add(string propertyName, object dataSource, string dataMember)
        {
            Add(new XRBinding(propertyName, dataSource, dataMember));
        }
    }

    public class XRLabel : Component
    {
        private readonly XRBindingCollection dataBindings = new XRBindingCollection();

        public string Text { get; set; }
        public PointF LocationF { get; set; }
        public SizeF SizeF { get; set; }

        /// <summary>
        /// A binding without a data source of its own reads its DataMember, a dotted property
        /// path, from the row that the label's band is printing.
        /// </summary>
        public XRBindingCollection DataBindings
        {
            get { return dataBindings; }
        }
    }

    public class Band : Component
    {
        private readonly List<XRLabel> controls = new List<XRLabel>();

        public List<XRLabel> Controls
        {
            get { return controls; }
        }

        public float HeightF { get; set; }
    }

    public class DetailBand : Band
    {
    }

    /// <summary>
    /// Prints its bands once for each item of the list that DataMember names in the current row.
    /// </summary>
    public class DetailReportBand : Band
    {
        private readonly List<Band> bands = new List<Band>();

        public string DataMember { get; set; }

        public List<Band> Bands
        {
            get { return bands; }
        }
    }

    public class XtraReport : Component
    {
        private readonly List<Band> bands = new List<Band>();
        private readonly List<XRLabel> document = new List<XRLabel>();

        public object DataSource { get; set; }

        public List<Band> Bands
        {
            get { return bands; }
        }

        /// <summary>
        /// Prints the bands once for each row of DataSource, one below the other.
        /// </summary>
        public void CreateDocument()
        {
            document.Clear();
            float top = 0;
            foreach (object row in (IEnumerable)DataSource)
                top = Print(bands, row, top);
        }

        public void ShowPreviewDialog()
        {
            using (Form preview = new Form())
            {
                preview.Text = GetType().Name;
                preview.AutoScroll = true;
                preview.ClientSize = new Size(640, 480);
                foreach (XRLabel printed in document)
                {
                    Label label = new Label();
                    label.Text = printed.Text;
                    label.Bounds = Rectangle.Round(new RectangleF(printed.LocationF, printed.SizeF));
                    preview.Controls.Add(label);
                }
                preview.ShowDialog();
            }
        }

        private float Print(List<Band> printBands, object row, float top)
        {
            foreach (Band band in printBands)
            {
                DetailReportBand detailReport = band as DetailReportBand;
                if (detailReport != null)
                {
                    foreach (object item in (IEnumerable)Value(row, detailReport.DataMember))
                        top = Print(detailReport.Bands, item, top);
                    continue;
                }
                foreach (XRLabel label in band.Controls)
                {
                    XRLabel printed = new XRLabel();
                    printed.Text = label.Text;
                    foreach (XRBinding binding in label.DataBindings)
                        printed.Text = Convert.ToString(Value(binding.DataSource ?? row, binding.DataMember));
                    printed.LocationF = new PointF(label.LocationF.X, top + label.LocationF.Y);
                    printed.SizeF = label.SizeF;
                    document.Add(printed);
                }
                top += band.HeightF;
            }
            return top;
        }

        private static object Value(object row, string dataMember)
        {
            foreach (string name in dataMember.Split('.'))
                row = row.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance).GetValue(row, null);
            return row;
        }
    }
}
