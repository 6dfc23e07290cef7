// Stand-in for FairyGUI's leaf and composite widgets: GImage, GMovieClip, GGraph, GGroup, GLoader,
// GTextField/GRichTextField/GTextInput (+TextFormat), GButton, GLabel, GProgressBar, GSlider, GComboBox
// and GList with its item pool. They hold the values the code sets; nothing is drawn.
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace FairyGUI
{
    public class GImage : GObject
    {
        public Color color { get; set; } = Color.white;
    }

    public class GMovieClip : GObject { }

    public class GGraph : GObject { }

    public class GGroup : GObject { }

    /// <summary>Shows the picture or component at url (a ui:// address or a resource path); here it only keeps the address.</summary>
    public class GLoader : GObject
    {
        public string url { get; set; }
    }

    public class TextFormat
    {
        public int size { get; set; } = 12;
    }

    public class GTextField : GObject
    {
        public Color color { get; set; } = Color.black;
        public AutoSizeType autoSize { get; set; } = AutoSizeType.Both;
        public AlignType align { get; set; }
        public TextFormat textFormat { get; } = new TextFormat();
        public int stroke { get; set; }
        public Color strokeColor { get; set; }
        public bool UBBEnabled { get; set; }

        /// <summary>As in FairyGUI, an empty field (never set, or set to null) reads "".</summary>
        public override string text { get => base.text ?? ""; set => base.text = value ?? ""; }

        // With no font to measure, one line of text is as wide as its characters at the font size.
        public float textWidth => (text ?? "").Length * textFormat.size;
        public float textHeight => textFormat.size;
    }

    public class GRichTextField : GTextField
    {
        EventListener _onClickLink;

        /// <summary>Fired with the link's address as data.</summary>
        public EventListener onClickLink => _onClickLink ??= new EventListener(this);
    }

    public class GTextInput : GTextField
    {
        EventListener _onChanged;

        public string promptText { get; set; }
        /// <summary>Fired when the user edits the text (a test sets text, then calls onChanged.Call()).</summary>
        public EventListener onChanged => _onChanged ??= new EventListener(this);
    }

    public class GButton : GComponent
    {
        public ButtonMode mode { get; set; } = ButtonMode.Common;
        public bool selected { get; set; }

        public string title { get => text; set => text = value; }

        // A click toggles a check button and selects a radio button before the listeners run.
        internal void ClickedInternal()
        {
            if (mode == ButtonMode.Check)
                selected = !selected;
            else if (mode == ButtonMode.Radio)
                selected = true;
        }
    }

    public class GLabel : GComponent
    {
        public string title { get => text; set => text = value; }
    }

    public class GProgressBar : GComponent
    {
        public double value { get; set; }

        public Tweener TweenValue(double endValue, float duration)
        {
            double start = value;
            return new Tweener(duration, p => value = start + (endValue - start) * p);
        }
    }

    public class GSlider : GComponent { }

    public class GComboBox : GComponent { }

    /// <summary>A list: items come from the pool (or are made from defaultItem / the given URL).</summary>
    public class GList : GComponent
    {
        readonly Dictionary<string, Stack<GObject>> _pool = new Dictionary<string, Stack<GObject>>();
        EventListener _onClickItem;

        internal string defaultItem;

        /// <summary>Fired with the clicked item as data.</summary>
        public EventListener onClickItem => _onClickItem ??= new EventListener(this);
        public int numItems => numChildren;
        public int lineItemCount { get; set; }
        public bool autoResizeItem { get; set; }

        /// <summary>Index of the first selected button item, or -1.</summary>
        public int selectedIndex
        {
            get
            {
                GObject[] items = GetChildren();
                for (int i = 0; i < items.Length; i++)
                    if (items[i] is GButton b && b.selected)
                        return i;
                return -1;
            }
            set
            {
                GObject[] items = GetChildren();
                for (int i = 0; i < items.Length; i++)
                    if (items[i] is GButton b)
                        b.selected = i == value;
            }
        }

        public GObject AddItemFromPool() { return AddItemFromPool(null); }

        public GObject AddItemFromPool(string url)
        {
            url = string.IsNullOrEmpty(url) ? defaultItem : url;
            if (string.IsNullOrEmpty(url))
                throw new InvalidOperationException("FairyGUI: list " + Describe() + " has no defaultItem");
            GObject item = _pool.TryGetValue(url, out var stack) && stack.Count > 0 ? stack.Pop() : UIPackage.CreateObjectFromURL(url);
            if (item == null)
                return null;
            return AddChild(item);
        }

        public void RemoveChildToPool(GObject child)
        {
            RemoveChild(child);
            ReturnToPool(child);
        }

        public void RemoveChildrenToPool() { RemoveChildrenToPool(0, -1); }

        public void RemoveChildrenToPool(int beginIndex, int endIndex)
        {
            if (endIndex < 0 || endIndex >= numChildren)
                endIndex = numChildren - 1;
            for (int i = endIndex; i >= beginIndex; i--)
                ReturnToPool(RemoveChildAt(i));
        }

        void ReturnToPool(GObject item)
        {
            if (item.resourceURL == null)
                return;
            if (!_pool.TryGetValue(item.resourceURL, out var stack))
                _pool[item.resourceURL] = stack = new Stack<GObject>();
            stack.Push(item);
        }

        public void ScrollToView(int index, bool ani = false, bool setFirst = false) { }

        public void ResizeToFit(int itemCount)
        {
            float h = 0;
            GObject[] items = GetChildren();
            for (int i = 0; i < items.Length && i < itemCount; i++)
                h += items[i].height;
            height = h;
        }

        // A click on an item (or inside it) selects it, as a single-selection list does, then fires onClickItem.
        internal void ItemClickedInternal(GObject item)
        {
            if (item is GButton)
                selectedIndex = GetChildIndex(item);
            onClickItem.Call(item);
        }
    }
}
