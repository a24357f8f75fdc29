/*
 * Makes a UI element follow the pointer while dragged. Begin, drag and end each move the element's
 * RectTransform to the pointer's world position on the rectangle's plane, using the camera that
 * received the press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class DragableHandle : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    void SetDraggedPosition(PointerEventData eventData)
    {
        RectTransform trans = gameObject.GetComponent<RectTransform>();
        Vector3 globalMousePos;
        // When the screen point cannot be projected onto the rectangle's plane, the position is
        // left unchanged for that event.
        if (RectTransformUtility.ScreenPointToWorldPointInRectangle(trans, eventData.position, eventData.pressEventCamera, out globalMousePos))
        {
            trans.position = globalMousePos;
        }
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        SetDraggedPosition(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        SetDraggedPosition(eventData);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        SetDraggedPosition(eventData);
    }
}
