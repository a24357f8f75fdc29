/*
 * Progress panel reached through a static Instance, which stays null until Start runs; SetProgress
 * sets the message and slider and moves the panel to draw last among its siblings, and
 * SetPanelState shows or hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpdateManager : MonoBehaviour
{

    public static UpdateManager Instance;
    public Slider Pro_Slider;
    public Text message;

    // Use this for initialization
    void Start()
    {
        Instance = this;
        RectTransform rt = GetComponent<RectTransform>();
        rt.offsetMax = Vector2.zero;
        rt.offsetMin = Vector2.zero;
    }

    public void SetProgress(string msg, float value, float progressValue)
    {
        message.text = msg;
        Pro_Slider.value = value;
        transform.SetAsLastSibling();
    }

    public void SetPanelState(bool active)
    {
        gameObject.SetActive(active);
    }
}
