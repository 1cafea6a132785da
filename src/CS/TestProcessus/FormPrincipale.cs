/*
 * Generates CPU and memory load for testing: one button starts a background thread that spins
 * forever, another aborts it, and each timer tick, while the checkbox is ticked, stores one more
 * large object in a fixed array.
 */
namespace TestProcessus
{
    using System;
    using System.Diagnostics;
    using System.Threading;
    using System.Windows.Forms;

    public partial class FormPrincipale : Form
    {
        public FormPrincipale()
        {
            InitializeComponent();
        }
        private void btnStartThread_Click(object sender, EventArgs e)
        {
            mThread = new Thread(MonThreadRun);
            mThread.IsBackground = true;
            mThread.Start();
        }

        private void btnArretThread_Click(object sender, EventArgs e)
        {
            if (mThread != null)
                mThread.Abort();
        }

        testObjet[] mTestArray = new testObjet[mDimensionTableau];
        Thread mThread;
        ushort m_IdentifiantCore = 2;
        const int mDimensionTableau = 128000;
        int m_IndexIncrementMemoire;
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Allocation stops at 128000 entries; at about 24 KB each, the array can hold close to
            // 3 GB.
            if ((m_IndexIncrementMemoire < mDimensionTableau) && (checkBoxMemoryLeakEnable.Checked))
            {
                mTestArray[m_IndexIncrementMemoire] = new testObjet();
                m_IndexIncrementMemoire++;
            }
        }
        public void MonThreadRun()
        {
            ushort cpt = 0;
            // ProcessorAffinity is a bitmask for the whole process; the value 2 sets only bit 1,
            // so every thread runs on the second processor.
            Process.GetCurrentProcess().ProcessorAffinity = (IntPtr)m_IdentifiantCore;
            while (true)
            {
                cpt++;
            }
        }
    }
}
