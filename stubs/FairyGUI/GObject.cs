// Stand-in for FairyGUI.GObject (the base of every UI object) and DisplayObject. Real FairyGUI derives
// GObject from its own EventDispatcher; here it has no such base, so the name stays free for the
// project's Welrovo.Util.EventDispatcher. Sizes and positions are plain numbers; nothing is drawn.
using System;
using DG.Tweening;
using UnityEngine;

namespace FairyGUI
{
    public class GObject
    {
        string _text;
        float _x, _y, _z, _width, _height;
        int _sortingOrder;
        EventListener _onClick;
        DisplayObject _displayObject;

        internal string resourceURL;
        internal bool disposed;

        public string name { get; set; } = "";
        public object data { get; set; }
        public GComponent parent { get; internal set; }
        public bool visible { get; set; } = true;
        public bool enabled { get; set; } = true;
        public bool grayed { get; set; }
        public bool touchable { get; set; } = true;
        public float alpha { get; set; } = 1;
        public float rotation { get; set; }
        /// <summary>Children with a higher sorting order stay above the others in the parent's list.</summary>
        public int sortingOrder
        {
            get => _sortingOrder;
            set
            {
                _sortingOrder = value;
                parent?.SortingOrderChangedInternal(this);
            }
        }
        public Vector2 scale { get; set; } = Vector2.one;
        internal Vector2 pivot;

        /// <summary>Text of a text field, or the title of a button/label.</summary>
        public virtual string text { get => _text; set => _text = value; }

        public EventListener onClick => _onClick ??= new EventListener(this, true);

        public float x { get => _x; set => _x = value; }
        public float y { get => _y; set => _y = value; }
        public float z => _z;
        public float width { get => _width; set => _width = value; }
        public float height { get => _height; set => _height = value; }
        public float initWidth { get; internal set; }
        public float actualWidth => _width * scale.x;
        public float actualHeight => _height * scale.y;

        public Vector3 position
        {
            get => new Vector3(_x, _y, _z);
            set { _x = value.x; _y = value.y; _z = value.z; }
        }

        public Vector2 size
        {
            get => new Vector2(_width, _height);
            set => SetSize(value.x, value.y);
        }

        internal Vector2 xy
        {
            get => new Vector2(_x, _y);
            set { _x = value.x; _y = value.y; }
        }

        public DisplayObject displayObject => _displayObject ??= new DisplayObject(this);

        public GComponent asCom => this as GComponent;
        public GButton asButton => this as GButton;
        public GProgressBar asProgress => this as GProgressBar;
        public GTextInput asTextInput => this as GTextInput;

        public void SetSize(float wv, float hv)
        {
            _width = wv;
            _height = hv;
        }

        public void SetPosition(float xv, float yv, float zv)
        {
            _x = xv;
            _y = yv;
            _z = zv;
        }

        public void SetScale(float wv, float hv) { scale = new Vector2(wv, hv); }

        public void SetPivot(float xv, float yv) { pivot = new Vector2(xv, yv); }

        /// <summary>Centers the object in its parent (or in the root when it has none).</summary>
        public void Center()
        {
            GComponent r = parent ?? GRoot.inst;
            _x = (int)((r.width - _width) / 2);
            _y = (int)((r.height - _height) / 2);
        }

        // Relations only keep layouts in step when sizes change; nothing is laid out here.
        public void AddRelation(GObject target, RelationType relationType) { }
        public void AddRelation(GObject target, RelationType relationType, bool usePercent) { }
        public void RemoveRelation(GObject target, RelationType relationType) { }

        // Tweens run on the frame loop through the DOTween stand-in; each one moves the value from
        // where it is now to the end value.
        public Tweener TweenMove(Vector2 endValue, float duration)
        {
            Vector2 start = xy;
            return new Tweener(duration, p => xy = new Vector2(Lerp(start.x, endValue.x, p), Lerp(start.y, endValue.y, p)));
        }

        public Tweener TweenMoveY(float endValue, float duration)
        {
            float start = _y;
            return new Tweener(duration, p => _y = Lerp(start, endValue, p));
        }

        public Tweener TweenFade(float endValue, float duration)
        {
            float start = alpha;
            return new Tweener(duration, p => alpha = Lerp(start, endValue, p));
        }

        public Tweener TweenScale(Vector2 endValue, float duration)
        {
            Vector2 start = scale;
            return new Tweener(duration, p => scale = new Vector2(Lerp(start.x, endValue.x, p), Lerp(start.y, endValue.y, p)));
        }

        internal static float Lerp(float a, float b, float p) { return a + (b - a) * p; }

        public virtual void Dispose()
        {
            if (disposed)
                return;
            disposed = true;
            parent?.RemoveChild(this);
        }
    }

    /// <summary>Stands in for the object's node in Unity's scene: a Transform under its parent's.</summary>
    public class DisplayObject
    {
        readonly GObject _owner;
        GameObject _gameObject;

        internal DisplayObject(GObject owner) { _owner = owner; }

        public Transform cachedTransform
        {
            get
            {
                _gameObject ??= new GameObject(_owner is GRoot ? "GRoot" : _owner.name);
                Transform t = _gameObject.transform;
                t.localPosition = new Vector3(_owner.x, -_owner.y, 0);
                t.parent = _owner.parent?.displayObject.cachedTransform;
                return t;
            }
        }
    }
}
