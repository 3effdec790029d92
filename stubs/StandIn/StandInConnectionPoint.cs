// Stand-in for a COM component's connection point: a real COM object in unmanaged memory (a pointer
// to IConnectionPoint's vtable), so the runtime wraps it and Marshal.ReleaseComObject works on it.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace StandIn
{
    public sealed class StandInConnectionPoint
    {
        public const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);
        private const int E_NOTIMPL = unchecked((int)0x80004001);
        private static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        private delegate int QueryInterfaceSlot(IntPtr self, ref Guid riid, out IntPtr ppv);
        private delegate int CountSlot(IntPtr self);
        private delegate int AdviseSlot(IntPtr self, IntPtr pUnkSink, out int pdwCookie);
        private delegate int UnadviseSlot(IntPtr self, int dwCookie);
        private delegate int NotImplementedSlot(IntPtr self, IntPtr arg);

        // The vtable, never freed, points at the slots' delegates, and a wrapper's finalizer may still
        // call them; so every connection point stays referenced.
        private static readonly List<StandInConnectionPoint> s_All = new List<StandInConnectionPoint>();
        private readonly Delegate[] m_Slots;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_References;
        private int m_LastCookie;
        private bool m_HandedOut;

        internal StandInConnectionPoint()
        {
            NotImplementedSlot notImplemented = (self, arg) => E_NOTIMPL;
            m_Slots = new Delegate[]
            {
                new QueryInterfaceSlot(QueryInterface), new CountSlot(AddRef), new CountSlot(Release),
                notImplemented, notImplemented, new AdviseSlot(Advise), new UnadviseSlot(Unadvise), notImplemented,
            };
            IntPtr vtable = Marshal.AllocHGlobal(IntPtr.Size * m_Slots.Length);
            for (int i = 0; i < m_Slots.Length; i++)
            {
                Marshal.WriteIntPtr(vtable, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(m_Slots[i]));
            }
            Pointer = Marshal.AllocHGlobal(IntPtr.Size * 2);
            Marshal.WriteIntPtr(Pointer, vtable);
            Marshal.WriteIntPtr(Pointer, IntPtr.Size, IntPtr.Zero);
            lock (s_All)
            {
                s_All.Add(this);
            }
        }

        internal IntPtr Pointer { get; }

        /// <summary>The advised sinks, in the order they were advised.</summary>
        public IEnumerable<object> Sinks => m_Sinks.Values;

        /// <summary>True once a caller has had the connection point and released every reference to it.</summary>
        public bool Released => m_HandedOut && m_References == 0;

        private int QueryInterface(IntPtr self, ref Guid riid, out IntPtr ppv)
        {
            if (riid != IID_IUnknown && riid != typeof(IConnectionPoint).GUID)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            ppv = self;
            AddRef(self);
            return 0;
        }

        private int AddRef(IntPtr self)
        {
            m_HandedOut = true;
            return ++m_References;
        }

        private int Release(IntPtr self)
        {
            return --m_References;
        }

        private int Advise(IntPtr self, IntPtr pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++m_LastCookie;
            m_Sinks.Add(pdwCookie, Marshal.GetObjectForIUnknown(pUnkSink));
            return 0;
        }

        private int Unadvise(IntPtr self, int dwCookie)
        {
            return m_Sinks.Remove(dwCookie) ? 0 : CONNECT_E_NOCONNECTION;
        }
    }
}
