// Stands in for java.lang of the Visual J# runtime (vjslib): a thread whose run() a subclass
// overrides, on a background System.Threading.Thread.
namespace java.lang
{
    public class Thread
    {
        public virtual void start()
        {
            System.Threading.Thread thread = new System.Threading.Thread(run);
            thread.IsBackground = true;
            thread.Start();
        }

        public virtual void run()
        {
        }
    }
}
