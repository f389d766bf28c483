using System;
using System.Windows.Forms;

namespace PrireVia
{
    /// <summary>
    /// Shows the wait cursor from construction until Dispose, which restores the previous one.
    /// </summary>
    public class cWaitCursor : IDisposable
    {
        private Cursor m_previous;

        public cWaitCursor()
        {
            m_previous = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            Cursor.Current = m_previous;
        }
    }
}
