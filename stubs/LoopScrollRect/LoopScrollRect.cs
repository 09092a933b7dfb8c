// Stand-in for the LoopScrollRect UI library (namespace UnityEngine.UI; an outside package the game imports, registered by
// LuaBinder): the looping scroll list, its prefab source and data source, as the scroll cells use them.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Hands out the cells of a LoopScrollRect and takes them back: copies of the Resources prefab
    /// prefabName, kept in a pool of idle cells. Set in the view as {"prefabName": "..."}.
    /// </summary>
    [System.Serializable]
    public class LoopScrollPrefabSource
    {
        public string prefabName;
        private readonly Stack<GameObject> pool = new Stack<GameObject>();

        public virtual GameObject GetObject()
        {
            while (pool.Count > 0)
            {
                GameObject go = pool.Pop();
                if (go == null) continue;
                go.SetActive(true);
                return go;
            }
            return Object.Instantiate(Resources.Load<GameObject>(prefabName));
        }

        public virtual void ReturnObject(Transform trans)
        {
            trans.gameObject.SetActive(false);
            pool.Push(trans.gameObject);
        }
    }

    /// <summary>
    /// Fills a cell with the data of an index.
    /// </summary>
    public abstract class LoopScrollDataSource
    {
        public abstract void ProvideData(Transform transform, int idx);
    }

    /// <summary>
    /// Scroll list that keeps cells only for a window of indices. Cells come from prefabSource and
    /// become children of content in index order; each cell's ScrollIndexCallbackItem gets
    /// luaGoName/luaFunctionName and its index, which it passes to that Lua function.
    /// The window is [mini_index, max_index), or all of totalCount while max_index is not set (0).
    /// There is no layout here: every cell of the window is present.
    /// </summary>
    public abstract class LoopScrollRect : UIBehaviour
    {
        public enum MovementType
        {
            Unrestricted,
            Elastic,
            Clamped,
        }

        public enum ScrollbarVisibility
        {
            Permanent,
            AutoHide,
            AutoHideAndExpandViewport,
        }

        public class ScrollRectEvent : UnityEvent<Vector2>
        {
        }

        public LoopScrollPrefabSource prefabSource;
        public LoopScrollDataSource dataSource;
        public int totalCount;
        public bool is_boundary;
        public string luaGoName;
        public string luaFunctionName;
        public object[] objectsToFill;
        public bool reverseDirection = false;
        public float rubberScale = 1;

        public RectTransform content;
        public RectTransform viewport;
        public bool horizontal = true;
        public bool vertical = true;
        public MovementType movementType = MovementType.Elastic;
        public float elasticity = 0.1f;
        public bool inertia = true;
        public float decelerationRate = 0.135f;
        public float scrollSensitivity = 1;
        public Scrollbar horizontalScrollbar;
        public Scrollbar verticalScrollbar;
        public ScrollbarVisibility horizontalScrollbarVisibility;
        public ScrollbarVisibility verticalScrollbarVisibility;
        public float horizontalScrollbarSpacing;
        public float verticalScrollbarSpacing;
        public ScrollRectEvent onValueChanged = new ScrollRectEvent();
        public Vector2 velocity;
        public float horizontalNormalizedPosition;
        public float verticalNormalizedPosition;

        public int mini_index;
        public int max_index;
        int itemTypeStart = 0;
        int itemTypeEnd = 0;
        readonly List<Transform> cells = new List<Transform>();

        public void setMiniIndex(int num)
        {
            mini_index = num;
        }

        public void setMaxIndex(int num)
        {
            max_index = num;
        }

        // First and one-past-last index of the cells shown.
        public int getItemsSizeStart { get { return itemTypeStart; } }
        public int getItemsSizeEnd { get { return itemTypeEnd; } }

        int WindowStart { get { return System.Math.Max(0, mini_index); } }
        int WindowEnd { get { return max_index > 0 ? System.Math.Min(max_index, totalCount) : totalCount; } }

        public Vector2 normalizedPosition
        {
            get { return new Vector2(horizontalNormalizedPosition, verticalNormalizedPosition); }
            set
            {
                horizontalNormalizedPosition = value.x;
                verticalNormalizedPosition = value.y;
            }
        }

        /// <summary>
        /// Returns every cell to prefabSource.
        /// </summary>
        public void ClearCells()
        {
            foreach (Transform cell in cells)
            {
                if (prefabSource != null && cell != null) prefabSource.ReturnObject(cell);
            }
            cells.Clear();
            itemTypeStart = itemTypeEnd = 0;
        }

        /// <summary>
        /// Shows the window's cells from its start + offset.
        /// </summary>
        public void RefillCells(int offset = 0)
        {
            Fill(WindowStart + offset, WindowEnd);
        }

        /// <summary>
        /// Shows the window's cells up to its end - offset.
        /// </summary>
        public void RefillCellsFromEnd(int offset = 0)
        {
            Fill(WindowStart, WindowEnd - offset);
        }

        /// <summary>
        /// Sends each shown cell its index again.
        /// </summary>
        public void RefreshCells()
        {
            for (int i = 0; i < cells.Count; i++)
            {
                ProvideData(cells[i], itemTypeStart + i);
            }
        }

        /// <summary>
        /// Makes index the first cell shown (no animation: speed is not used).
        /// </summary>
        public void SrollToCell(int index, float speed)
        {
            if (index < WindowStart || index >= WindowEnd)
                return;
            Fill(index, WindowEnd);
        }

        void Fill(int start, int end)
        {
            ClearCells();
            start = System.Math.Max(start, WindowStart);
            end = System.Math.Max(start, System.Math.Min(end, WindowEnd));
            itemTypeStart = itemTypeEnd = start;
            if (prefabSource == null)
                return;
            for (int idx = start; idx < end; idx++)
            {
                Transform cell = prefabSource.GetObject().transform;
                cell.SetParent(content, false);
                cells.Add(cell);
                itemTypeEnd = idx + 1;
                ProvideData(cell, idx);
            }
        }

        void ProvideData(Transform cell, int idx)
        {
            ScrollIndexCallbackItem item = cell.GetComponent<ScrollIndexCallbackItem>();
            if (item != null)
            {
                item.luaName = luaGoName;
                item.luaFunctionName = luaFunctionName;
                if (item.go == null) item.go = cell.gameObject;
                item.ScrollCellIndex(idx);
            }
            if (dataSource != null) dataSource.ProvideData(cell, idx);
        }

        public void StopMovement()
        {
            velocity = new Vector2(0, 0);
        }

        public bool IsActive()
        {
            return isActiveAndEnabled && content != null;
        }

        public void Rebuild(CanvasUpdate executing) { }
        public void LayoutComplete() { }
        public void GraphicUpdateComplete() { }
        public void OnScroll(PointerEventData data) { }
        public void OnInitializePotentialDrag(PointerEventData eventData) { }
        public void OnBeginDrag(PointerEventData eventData) { }
        public void OnEndDrag(PointerEventData eventData) { }
        public void OnDrag(PointerEventData eventData) { }
        public void CalculateLayoutInputHorizontal() { }
        public void CalculateLayoutInputVertical() { }
        public void SetLayoutHorizontal() { }
        public void SetLayoutVertical() { }

        public float minWidth { get { return -1; } }
        public float preferredWidth { get { return -1; } }
        public float flexibleWidth { get { return -1; } }
        public float minHeight { get { return -1; } }
        public float preferredHeight { get { return -1; } }
        public float flexibleHeight { get { return -1; } }
        public int layoutPriority { get { return -1; } }
    }

    public class LoopVerticalScrollRect : LoopScrollRect
    {
    }
}
