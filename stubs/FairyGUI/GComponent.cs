// Stand-in for FairyGUI.GComponent (a container with a display list, controllers and transitions)
// and its ScrollPane. Children, controllers and transitions come from the package view (UIPackage)
// before ConstructFromXML runs, so the generated bindings can take them by index.
using System;
using System.Collections.Generic;
using FairyGUI.Utils;

namespace FairyGUI
{
    public class GComponent : GObject
    {
        readonly List<GObject> _children = new List<GObject>();
        internal readonly List<Controller> controllers = new List<Controller>();
        internal readonly List<Transition> transitions = new List<Transition>();
        ScrollPane _scrollPane;

        public bool fairyBatching { get; set; }
        public bool opaque { get; set; }
        public int numChildren => _children.Count;
        /// <summary>
        /// Always gives a pane, made on first use; FairyGUI gives null for a component that does
        /// not scroll.
        /// </summary>
        public ScrollPane scrollPane => _scrollPane ??= new ScrollPane();

        /// <summary>Called after the display list, controllers and transitions are built from the view.</summary>
        public virtual void ConstructFromXML(XML xml) { }

        public GObject AddChild(GObject child) { return AddChildAt(child, _children.Count); }

        public GObject AddChildAt(GObject child, int index)
        {
            if (child.parent == this)
            {
                _children.Remove(child);
                _children.Insert(SortedIndex(child, index), child);
                return child;
            }
            child.parent?.RemoveChild(child);
            _children.Insert(SortedIndex(child, index), child);
            child.parent = this;
            if (this is GRoot && child is Window window)
                window.AddedToRootInternal();
            return child;
        }

        // Keeps a child below any sibling with a higher sorting order.
        int SortedIndex(GObject child, int index)
        {
            // An index past the end is clamped to the end, whereas FairyGUI throws for an index
            // out of range.
            index = Math.Min(index, _children.Count);
            int above = _children.FindIndex(c => c.sortingOrder > child.sortingOrder);
            return above >= 0 && above < index ? above : index;
        }

        internal void SortingOrderChangedInternal(GObject child)
        {
            _children.Remove(child);
            _children.Insert(SortedIndex(child, _children.Count), child);
        }

        public GObject RemoveChild(GObject child)
        {
            int index = _children.IndexOf(child);
            return index < 0 ? child : RemoveChildAt(index);
        }

        public GObject RemoveChildAt(int index)
        {
            GObject child = _children[index];
            _children.RemoveAt(index);
            child.parent = null;
            if (this is GRoot && child is Window window)
                window.RemovedFromRootInternal();
            return child;
        }

        public void RemoveChildren()
        {
            while (_children.Count > 0)
                RemoveChildAt(_children.Count - 1);
        }

        public GObject GetChildAt(int index)
        {
            if (index < 0 || index >= _children.Count)
                throw new ArgumentOutOfRangeException(nameof(index), "FairyGUI: " + Describe() + " has " + _children.Count + " children, no index " + index);
            return _children[index];
        }

        public GObject GetChild(string name)
        {
            foreach (GObject child in _children)
                if (child.name == name)
                    return child;
            return null;
        }

        public GObject[] GetChildren() { return _children.ToArray(); }

        public int GetChildIndex(GObject child) { return _children.IndexOf(child); }

        public void SetChildIndex(GObject child, int index)
        {
            int old = _children.IndexOf(child);
            if (old < 0)
                throw new ArgumentException("FairyGUI: not a child of " + Describe());
            _children.RemoveAt(old);
            _children.Insert(Math.Max(0, Math.Min(index, _children.Count)), child);
        }

        // Nothing is clipped or scrolled, so every child counts as in view.
        public bool IsChildInView(GObject child) { return true; }

        /// <summary>
        /// Does nothing here, whereas FairyGUI recomputes the component's bounds from its children.
        /// </summary>
        public void EnsureBoundsCorrect() { }

        public Controller GetControllerAt(int index)
        {
            if (index < 0 || index >= controllers.Count)
                throw new ArgumentOutOfRangeException(nameof(index), "FairyGUI: " + Describe() + " has " + controllers.Count + " controllers, no index " + index);
            return controllers[index];
        }

        public Transition GetTransitionAt(int index)
        {
            if (index < 0 || index >= transitions.Count)
                throw new ArgumentOutOfRangeException(nameof(index), "FairyGUI: " + Describe() + " has " + transitions.Count + " transitions, no index " + index);
            return transitions[index];
        }

        public Transition GetTransition(string name)
        {
            return transitions.Find(t => t.name == name);
        }

        public override void Dispose()
        {
            if (disposed)
                return;
            foreach (Transition t in transitions)
                t.Stop();
            foreach (GObject child in _children.ToArray())
                child.Dispose();
            base.Dispose();
        }

        internal string Describe() { return GetType().Name + " '" + name + "'" + (resourceURL != null ? " (" + resourceURL + ")" : ""); }
    }

    /// <summary>Stands in for the scroll view of a component or list; nothing scrolls, so it is always at the bottom.</summary>
    public class ScrollPane
    {
        public bool bouncebackEffect { get; set; }
        public bool touchEffect { get; set; }
        public bool isBottomMost => true;

        public void ScrollBottom(bool ani) { }
    }
}
