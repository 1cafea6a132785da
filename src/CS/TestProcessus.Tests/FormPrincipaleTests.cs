/*
 * Tests the main form by reaching its private fields through reflection, clicking its buttons in
 * code and pumping the message loop by hand so the form's timer can fire. One test stops with no
 * worker thread, then starts a background thread and checks that stopping it lets the thread
 * finish. The other turns the leak checkbox on and off and checks that kept objects grow, then
 * freeze. It also checks that growth halts at the array's end without any exception reaching
 * Application.ThreadException.
 */
namespace TestProcessus
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // Une seule classe : Windows Forms sous Mono veut un seul thread d'interface.
    public class FormPrincipaleTests
    {
        /// <summary>
        /// Covers both instance and static private fields, so Lire finds a field however it is
        /// declared.
        /// </summary>
        const BindingFlags Prive = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static T Lire<T>(FormPrincipale form, string nom)
        {
            return (T)typeof(FormPrincipale).GetField(nom, Prive).GetValue(form);
        }

        static void Cliquer(FormPrincipale form, string nom)
        {
            Lire<Button>(form, nom).PerformClick();
        }

        static int ObjetsGardes(FormPrincipale form)
        {
            // Kept objects are the non-null slots, so an untouched array counts as 0.
            return Lire<testObjet[]>(form, "mTestArray").Count(o => o != null);
        }

        // Laisse passer les ticks du timer (50 ms) pendant la durée donnée.
        static void Attendre(int millisecondes)
        {
            Stopwatch chrono = Stopwatch.StartNew();
            while (chrono.ElapsedMilliseconds < millisecondes)
            {
                // Running pending messages here lets timer ticks execute on this thread, because
                // Sleep alone would block them.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void TerminerThreadSansThreadPuisDemarrerEtTerminer()
        {
            using (FormPrincipale form = new FormPrincipale())
            {
                form.Show();
                Cliquer(form, "btnArretThread");
                // Stopping before any start must not throw and must leave mThread null.
                Assert.Null(Lire<Thread>(form, "mThread"));

                Cliquer(form, "btnStartThread");
                Thread thread = Lire<Thread>(form, "mThread");
                try
                {
                    Assert.NotNull(thread);
                    // Un thread de premier plan garderait le processus en vie après la fermeture.
                    Assert.True(thread.IsBackground);
                    // Gives the worker time to start before IsAlive is checked.
                    Thread.Sleep(200);
                    Assert.True(thread.IsAlive);

                    Cliquer(form, "btnArretThread");
                    // The 5 s timeout makes the test fail instead of hanging if the thread ignores
                    // the stop.
                    Assert.True(thread.Join(5000));
                }
                finally
                {
                    // Keeps a failed assertion from leaving the worker running into later tests.
                    if (thread != null && thread.IsAlive)
                        thread.Abort();
                }
            }
        }

        [Fact]
        public void LeakMemoireSuitLaCaseEtSArreteAuBoutDuTableau()
        {
            Exception erreur = null;
            // Exceptions raised in timer handlers during DoEvents go to this event rather than to
            // the test, so they are captured and asserted null later.
            ThreadExceptionEventHandler surErreur = (s, e) => erreur = e.Exception;
            Application.ThreadException += surErreur;
            try
            {
                using (FormPrincipale form = new FormPrincipale())
                {
                    CheckBox caseLeak = Lire<CheckBox>(form, "checkBoxMemoryLeakEnable");
                    form.Show();
                    Attendre(300);
                    Assert.Equal(0, ObjetsGardes(form));

                    caseLeak.Checked = true;
                    Attendre(500);
                    Assert.True(ObjetsGardes(form) > 1);

                    caseLeak.Checked = false;
                    // Snapshot taken right after unchecking; later ticks must not change it.
                    int gardes = ObjetsGardes(form);
                    Attendre(300);
                    Assert.Equal(gardes, ObjetsGardes(form));

                    int dimension = Lire<int>(form, "mDimensionTableau");
                    // Puts the index equal to the array size, so the next ticks start past the
                    // last slot.
                    typeof(FormPrincipale).GetField("m_IndexIncrementMemoire", Prive).SetValue(form, dimension);
                    caseLeak.Checked = true;
                    Attendre(300);
                    Assert.Null(erreur);
                    // At the boundary, no new object is stored and the index stays at the size.
                    Assert.Equal(gardes, ObjetsGardes(form));
                    Assert.Equal(dimension, Lire<int>(form, "m_IndexIncrementMemoire"));
                }
            }
            finally
            {
                // Unsubscribes so this handler does not capture exceptions from other tests.
                Application.ThreadException -= surErreur;
            }
        }
    }
}
