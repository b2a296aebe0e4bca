/*
 * Lets the user pick a camera from the DirectShow video inputs. The list is filled in the same
 * order as devices, so the chosen index also picks the device. OK stores that device's name in
 * MyTyep.capName and its index in selected, then closes with DialogResult.OK. Cancel leaves both
 * unchanged.
 */
using System;
using System.Windows.Forms;
using AForge.Video.DirectShow;

namespace SignIn
{
    public partial class SelectUI : Form
    {
        /// <summary>
        /// Stays -1 unless OK closes the dialog with a device chosen.
        /// </summary>
        public int selected = -1;   //选中的摄像头序号
        private FilterInfoCollection devices;

        /*
         * type：窗口用途，MyTyep.capSelectUI为选择摄像头
         */
        public SelectUI(int type)
        {
            InitializeComponent();
            devices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            foreach (FilterInfo device in devices)
            {
                deviceList.Items.Add(device.Name);
            }
            // If no listed name equals MyTyep.capName, nothing is preselected, and OK asks the
            // user to choose.
            deviceList.SelectedItem = MyTyep.capName;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            if (deviceList.SelectedIndex < 0)
            {
                MessageBox.Show("\t请选择设备！\t");
                return;
            }
            selected = deviceList.SelectedIndex;
            MyTyep.capName = devices[selected].Name;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
