/*
 * Represents a three-part version (byte major, byte minor, ushort build) that can be built from
 * its parts or from a packed 32-bit number. ToUiVersion packs the major part into the top 8 bits,
 * the minor part into the next 8 and the build into the low 16. Equals, GetHashCode and every
 * operator compare through that packed value, so versions order by major, then minor, then build.
 * ToString and ToUiVersion cache their results in fields, and because the parts never change after
 * construction, those caches stay valid.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Resources;
using System.Windows.Threading;
using System.Management;
using Microsoft.Win32;
using System.Diagnostics.Eventing.Reader;

namespace AldeNex
{
    class ProductVersion
    {
        /// <summary>
        /// Only the constructors set these three parts; every other member derives its result from
        /// them.
        /// </summary>
        private byte m_major;
        private byte m_minor;
        private ushort m_build;
        /// <summary>
        /// These fields cache the results of ToString and ToUiVersion; an empty or null string, or
        /// 0, means the value has not been computed yet.
        /// </summary>
        private string m_strVersion;
        private uint m_uiVersion;

        public ProductVersion()
        {
            m_major = 0;
            m_minor = 0;
            m_build = 0;
            m_uiVersion = 0;
            m_strVersion = String.Empty;
        }

        public ProductVersion(byte major, byte minor, ushort build)
        {
            m_major = major;
            m_minor = minor;
            m_build = build;
            m_uiVersion = 0;
            m_strVersion = String.Empty;
        }

        /// <summary>
        /// Unpacks the layout that ToUiVersion writes: 0x04000BF2 gives major 4, minor 0 and build
        /// 3058. The caches are left at their defaults, so both are computed on first use.
        /// </summary>
        public ProductVersion(uint uiVersion)
        {
            ushort high = (ushort)((uiVersion >> 16) & 0xFFFF);
            m_build = (ushort)((uiVersion) & 0xFFFF);

            m_major = (byte)((high >> 8) & 0xFF);
            m_minor = (byte)(high & 0xFF);
        }

        public override string ToString()
        {
            if (String.IsNullOrEmpty(m_strVersion))
            {
                // D4 pads the build to at least four digits: 4, 0, 58 gives v.4.0.0058.
                m_strVersion = String.Format("v.{0}.{1}.{2:D4}", m_major, m_minor, m_build);
            }
            return m_strVersion;
        }

        public uint ToUiVersion()
        {
            // An all-zero version packs to 0 directly. Any other version sums to a nonzero value,
            // so a cached 0 reliably means the value has not been computed yet.
            if (m_major == 0 && m_minor == 0 && m_build == 0)
            {
                m_uiVersion = 0;
            }
            else
            {
                if (m_uiVersion == 0)
                {
                    uint major = m_major;
                    uint minor = m_minor;
                    uint build = m_build;
                    major <<= 24;
                    minor <<= 16;
                    // For example, 4.0.3058 gives 67108864 + 0 + 3058 = 67111922; the parts occupy
                    // separate bits, so the addition never carries from one part into the next.
                    m_uiVersion = major + minor + build;
                }
            }
            return m_uiVersion;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            ProductVersion otherpv = obj as ProductVersion;

            if ((object)otherpv == null)
            {
                return false;
            }

            return this.ToUiVersion() == otherpv.ToUiVersion();
        }

        public override int GetHashCode()
        {
            return (int)(this.ToUiVersion());
        }

        public static bool operator ==(ProductVersion a, ProductVersion b)
        {
            // This is true when a and b are the same reference or both null. Otherwise
            // Object.Equals calls a.Equals(b), which compares the packed values.
            if (Object.Equals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return a.ToUiVersion() == b.ToUiVersion();
        }

        public static bool operator !=(ProductVersion a, ProductVersion b)
        {
            return !(a == b);
        }

        public static bool operator >(ProductVersion a, ProductVersion b)
        {
            // The relational operators call ToUiVersion on both sides without a null check, so a
            // null operand throws NullReferenceException.
            return a.ToUiVersion() > b.ToUiVersion();
        }

        public static bool operator <(ProductVersion a, ProductVersion b)
        {
            return a.ToUiVersion() < b.ToUiVersion();
        }

        public static bool operator >=(ProductVersion a, ProductVersion b)
        {
            return a.ToUiVersion() >= b.ToUiVersion();
        }

        public static bool operator <=(ProductVersion a, ProductVersion b)
        {
            return a.ToUiVersion() <= b.ToUiVersion();
        }
    }
}
