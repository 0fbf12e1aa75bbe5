using System;

namespace TeldaFen.Client.AccountManageStation
{
    /// <summary>
    /// A busy flag held for the span of a using block: Busy() sets it, disposing the returned
    /// object clears it again. Nested spans keep it set until the outermost one ends.
    /// </summary>
    public class BusyHolder
    {
        private int _count;

        public bool IsBusy
        {
            get { return _count > 0; }
        }

        public IDisposable Busy()
        {
            _count++;
            return new Span(this);
        }

        private class Span : IDisposable
        {
            private BusyHolder _holder;

            public Span(BusyHolder holder)
            {
                _holder = holder;
            }

            public void Dispose()
            {
                _holder._count--;
            }
        }
    }
}
