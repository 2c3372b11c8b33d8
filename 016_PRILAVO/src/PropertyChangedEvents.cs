using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using VelviRex;

namespace PrilaVo
{
    /// <summary>
    /// Gives a class that tells of its changes through INotifyPropertyChanged a &lt;Property&gt;Changed event for
    /// each property: Mono's Binding listens to that event only, not to PropertyChanged, so without it a control
    /// bound to a register map never showed what the map got from the chip. A map tells of a change on the thread
    /// that changed it (a reply or streaming thread too), so the bound control is updated on its own thread.
    /// </summary>
    public class PropertyChangedEvents : TypeDescriptionProvider
    {
        public PropertyChangedEvents() : base(TypeDescriptor.GetProvider(typeof(object))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new Descriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class Descriptor : CustomTypeDescriptor
        {
            public Descriptor(ICustomTypeDescriptor parent) : base(parent) { }

            public override EventDescriptorCollection GetEvents() { return WithChangedEvents(base.GetEvents()); }

            public override EventDescriptorCollection GetEvents(Attribute[] attributes) { return WithChangedEvents(base.GetEvents(attributes)); }

            private EventDescriptorCollection WithChangedEvents(EventDescriptorCollection events)
            {
                var all = events.Cast<EventDescriptor>().ToList();
                foreach (PropertyDescriptor property in GetProperties())
                    if (events.Find(property.Name + "Changed", false) == null)
                        all.Add(new ChangedEvent(property));
                return new EventDescriptorCollection(all.ToArray(), true);
            }
        }

        private class ChangedEvent : EventDescriptor
        {
            private readonly PropertyDescriptor _property;

            public ChangedEvent(PropertyDescriptor property) : base(property.Name + "Changed", null)
            {
                _property = property;
            }

            public override Type ComponentType { get { return _property.ComponentType; } }
            public override Type EventType { get { return typeof(EventHandler); } }
            public override bool IsMulticast { get { return true; } }

            public override void AddEventHandler(object component, Delegate value)
            {
                ((INotifyPropertyChanged)component).PropertyChanged += new Listener(_property.Name, (EventHandler)value).Changed;
            }

            // Mono's Binding never takes its handler off; a binding cleared from its control takes itself off (Listener).
            public override void RemoveEventHandler(object component, Delegate value) { }
        }

        /// <summary>Hands a change of one property (or of all, a null name) on to one binding.</summary>
        private class Listener
        {
            private readonly string _name;
            private readonly EventHandler _handler;
            private readonly LatestUpdate _update = new LatestUpdate();

            public Listener(string name, EventHandler handler)
            {
                _name = name;
                _handler = handler;
            }

            public void Changed(object sender, PropertyChangedEventArgs e)
            {
                if (!string.IsNullOrEmpty(e.PropertyName) && e.PropertyName != _name)
                    return;
                Binding binding = _handler.Target as Binding;
                Control control = binding?.Control;
                if (control == null)
                    _handler(sender, e);
                else if (control.InvokeRequired)
                    _update.Post(control, () => Push(sender, binding, control));
                else if (control.IsHandleCreated)
                    Push(sender, binding, control);
            }

            /// <summary>
            /// Mono leaves a binding cleared from its control (the views clear and bind again) listening to its
            /// source: only a binding that is still the control's sets it.
            /// </summary>
            private void Push(object sender, Binding binding, Control control)
            {
                if (control.DataBindings.Cast<Binding>().Contains(binding))
                    _handler(sender, EventArgs.Empty);
                else
                    ((INotifyPropertyChanged)sender).PropertyChanged -= Changed;
            }
        }
    }
}
