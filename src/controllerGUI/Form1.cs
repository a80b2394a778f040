using System;
using System.Windows.Forms;

namespace controllerGUI
{
    /// <summary>
    /// The main window: a delay field for each of the board's 25 channels and a button that sends them.
    /// </summary>
    public class Form1 : Form
    {
        private readonly controller board = new controller();
        private readonly NumericUpDown[] delays = new NumericUpDown[25];

        public Form1()
        {
            AutoSize = true;
            for (int i = 0; i < delays.Length; i++)
            {
                delays[i] = new NumericUpDown { Maximum = 255, Width = 60, Left = 10 + i % 5 * 65, Top = 10 + i / 5 * 30 };
                Controls.Add(delays[i]);
            }
            Button send = new Button { Text = "Set delays", Left = 10, Top = 165 };
            send.Click += SetDelays_Click;
            Controls.Add(send);
        }

        private void SetDelays_Click(object sender, EventArgs e)
        {
            int[] d = Array.ConvertAll(delays, delay => (int)delay.Value);
            if (!board.SetDelays(d[0], d[1], d[2], d[3], d[4], d[5], d[6], d[7], d[8], d[9], d[10], d[11], d[12],
                                 d[13], d[14], d[15], d[16], d[17], d[18], d[19], d[20], d[21], d[22], d[23], d[24]))
            {
                MessageBox.Show("The delays were not sent: the board is not connected.");
            }
        }
    }
}
