using System;
using System.Windows.Forms;

namespace SEPAConvGen2
{
    /// <summary>
    /// Asks whether the orders become one payment each or one combined payment. Closed without a
    /// choice, TransactionType stays None.
    /// </summary>
    public partial class TransactionTypeForm : Form
    {
        private TransactionType transactionType;

        public TransactionTypeForm()
        {
            InitializeComponent();
        }

        public TransactionType TransactionType
        {
            get { return this.transactionType; }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            this.transactionType = TransactionType.Detail;
            this.Close();
        }

        private void btnGlobal_Click(object sender, EventArgs e)
        {
            this.transactionType = TransactionType.Global;
            this.Close();
        }
    }
}
