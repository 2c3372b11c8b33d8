/*
 * Holds a docking panel's placement (location, size, docking style, maximized and minimized flags)
 * plus a saved default location and size that DefaultPlace compares against.
 */
using System.ComponentModel;
using System.Drawing;
using Syncfusion.Windows.Forms.Tools;

namespace VelviRex
{
    public class CPanelSizeLocation
    {
        Point m_objPoint;
        Size m_objSize;
        bool m_bMaximized;
        DockingStyle dockStyle;


        public CPanelSizeLocation()

        {

        }

        /// <summary>
        /// The attribute only informs designers and serializers; the field starts false because
        /// that is the bool default.
        /// </summary>
        [DefaultValue(false)]
        public bool Maximized
        {
            get { return m_bMaximized; }
            set { m_bMaximized = value; }
        }

        public Size Size
        {
            get { return m_objSize; }
            set
            {
                m_objSize = value;


            }

        }
        public Point Location
        {
            get { return m_objPoint; }
            set
            {
                m_objPoint = value;


            }
        }
        public DockingStyle DockStyle
        {
            get { return dockStyle; }
            set
            {
                dockStyle = value;


            }
        }

        [DefaultValue(false)]
        public bool Minimized
        {
            get;
            set;
        }
        public Point DefaultLocation { get; private set; }
        public Size DefaultSize { get; private set; }


        /// <summary>
        /// Setting true copies the current Location and Size into the defaults; setting false
        /// changes nothing. Before any snapshot both defaults are empty, so a new instance with
        /// unset location and size reads true.
        /// </summary>
        public bool DefaultPlace
        {
            get
            {
                if (Location != DefaultLocation || DefaultSize != Size)
                    return false;
                return true;
            }
            set
            {
                if (value)
                {
                    DefaultLocation = Location;
                    DefaultSize = Size;
                }

            }
        }
    }
}
