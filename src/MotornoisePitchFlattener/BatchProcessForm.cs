/*
 * Confirmation dialog for a batch run: the caller fills the list and sets write-only properties
 * that only change what the checkboxes and label display.
 */
using System;
using System.Windows.Forms;

namespace MotornoisePitchFlattener
{
    /// <summary>
    /// 一括処理の前に、対象のファイルと保存時の設定を確認するダイアログ。
    /// </summary>
    public partial class BatchProcessForm : Form
    {
        /// <summary>
        /// Designer sets AutoCheck false, so the user cannot toggle this box.
        /// </summary>
        public bool Loop
        {
            set { loopCheckBox.Checked = value; }
        }

        public bool AddParam
        {
            set { addParamCheckBox.Checked = value; }
        }

        public bool OverWrite
        {
            set { overWriteCheckBox.Checked = value; }
        }

        /// <summary>補間方法。0 線形、3 Lanczos3、4 Lanczos4。</summary>
        public int InterpolationMethod
        {
            // 0 shows 線形; other values are appended, so 3 gives Lanczos3.
            set { interpolationLabel.Text = (value == 0) ? "線形" : "Lanczos" + value.ToString(); }
        }

        public BatchProcessForm()
        {
            InitializeComponent();
        }

        public void ClearListViewItem()
        {
            listView.Items.Clear();
        }

        public void AddListViewItem(ListViewItem item)
        {
            listView.Items.Add(item);
        }
    }
}
