/*
 * Lays out Count card images in a fan around OriginPoint. Caculate destroys the previous cards and
 * instantiates new ones under Parent. It then derives the horizontal spacing offsetX, the per-card
 * tilt anglesZ and the ellipse semi-axis A from how Count compares with MaxCount. Cards are placed
 * in pairs working outward from the middle, and X gives each pair's height on an ellipse. Keys R,
 * W and S trigger a re-layout, with W and S first raising or lowering Count.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PDKTest : MonoBehaviour {

    //牌的图集
    public GameObject ImageCard;
    //生成牌的父节点
    public Transform Parent;
    //始终定位排均勻的牌数量
    public int MaxCount = 16;
    //当前用来摆放牌的总数
    public int Count = 16;


    //牌列表
    List<RectTransform> CardList = new List<RectTransform>();
    public Vector3 OriginPoint = Vector3.zero;//最中间牌的坐标, 
    public Vector3 OriginAngles = Vector3.zero;//最中间牌

    //相邻牌的x轴偏移量
    public float offsetX = 60;
    //相邻牌的旋转度
    public float anglesZ = -2;

    //手牌数量多少时一定位偏移
    public float MinX = 60f;
    public float MaxX = 150f;
    //偏移两的起始偏移值
    public float MinAngles = -2.4f;
    // angles
    public float MaxAngles = -6.4f;

    public float A = 1;
    public float B = 1;

    public float MinA = 10;

    public float p =2;
	// Use this for initialization
	void Start () {
        Debug.LogError(Mathf.Pow(3, 2));
    }


    /// <summary>
    /// Ellipse y for a given x with semi-axes A and B; |x| above A gives 0, the ellipse's end.
    /// </summary>
    public float X(float x)
    {
        // Example: A 500, B 100 and x 300 give sqrt((1 - 0.36) * 10000) = 80.
        float a = Mathf.Pow(A, 2);
        float b = Mathf.Pow(B, 2);
        float x2 = Mathf.Pow(x, 2);

        return Mathf.Sqrt(Mathf.Clamp(1 - x2 / a, 0, 1) * b);
    }
    public void Caculate()
    {
        //清理
        for (int i = 0; i < CardList.Count; i++)
        {
            Destroy(CardList[i].gameObject);
        }
        CardList.Clear();

        for (int i = 0; i < Count; i++)
        {
            var card = Instantiate<GameObject>(ImageCard, Parent).GetComponent<RectTransform>();
            card.gameObject.SetActive(true);
            card.localScale = Vector3.one;
            CardList.Add(card);
        }

        //控制带奇偶数是中间牌的位置
        int halfindex = 0;
        // Example: Count 16 gives halfindex 8, CycleCount 8 and evenOffset 1, so the first pass
        // places indices 7 and 8. Count 5 gives halfindex 2 and CycleCount 3, and the first pass
        // writes index 2 twice as the single middle card.
        halfindex = Count % 2 == 0 ? (Count / 2) : ((Count + 1) / 2 - 1);

        ////用总牌数除以2 来控制循环		
        int CycleCount = (Count % 2 == 0) ? halfindex : (halfindex + 1);

        // 奇数最中间为一张 偶数最中间为两章
        int evenOffset = (Count % 2 == 0) ? 1 : 0;

        // p becomes the squared ratio Count/MaxCount and serves as the exponent for x. x is 1 at
        // Count 0, falls to 0 at Count MaxCount and stays 0 beyond it, so offsetX eases toward
        // MinX as the hand fills.
        float count = Count;

        //手牌数量和一屏能放的最大数量比值
        p = count / MaxCount;

        //增加非线性
        p *= p;

        //x轴非线性映射, 超过MaxCount时按MaxCount算
        float x = Mathf.Pow(Mathf.Clamp((MaxCount - count) / MaxCount, 0, 1), p);

        //x轴偏移计算公式
        offsetX = MinX + (162.85715f - 6.428571f * count - MinX) * x;


        // Example: Count 8 gives maxAngles -1. anglesZ then combines maxAngles with a linear term
        // in Count, weighted by x.
        float maxAngles = -0.015625f * (count - 8) * (count - 8) - 1;
        anglesZ = (maxAngles - maxAngles * x) + (-7.7333336f + 0.33333334f * Count - maxAngles) * x;


        A = 466.66666f + 8.333333f * count + MinA;

        //最中间牌坐标
        var centerPoint = OriginPoint;
        // For an even Count the two middle cards start half a spacing and half a tilt either side
        // of OriginPoint and OriginAngles; for an odd Count both start at the origin.
        centerPoint.x -= (Count % 2 == 0) ? offsetX / 2 : 0;

        var centerPoint2 = OriginPoint;
        centerPoint2.x += (Count % 2 == 0) ? offsetX / 2 : 0;

        //中间牌角度
        var centerAngles = OriginAngles;
        centerAngles.z -= (Count % 2 == 0) ? anglesZ / 2 : 0;

        var centerAngles2 = OriginAngles;
        centerAngles2.z += (Count % 2 == 0) ? anglesZ / 2 : 0;

        for (int i = 0; i < CycleCount; i++)
        {
            int index = halfindex - i - evenOffset;
            int index2 = halfindex + i;

            float realx = centerPoint.x;
            // Only the left card's x is fed to X. With OriginPoint.x at 0, the right card mirrors
            // the left, so one y serves both.
            float realy = X(realx);
            Debug.LogError("x:" + realx+",y:"+ realy);

            centerPoint.y = realy;
            centerPoint2.y = realy;

            CardList[index].anchoredPosition = centerPoint;
            CardList[index2].anchoredPosition = centerPoint2;

            CardList[index].eulerAngles = centerAngles;
            CardList[index2].eulerAngles = centerAngles2;

            //控制曲线角度和x轴的差值
            centerPoint.x -= offsetX;
            // Each pass moves the pair one spacing further out, and the next lines add one more
            // step of tilt.
            centerPoint2.x += offsetX;

            //控制角度偏移
            centerAngles.z -= anglesZ;
            centerAngles2.z += anglesZ;
        }
    }

    // Update is called once per frame
    void Update () {
        //定位牌
		if(Input.GetKeyDown(KeyCode.R))
        {
            
            Caculate();
        }

        if (Input.GetKeyDown(KeyCode.W))
        {

            Count++;
            Caculate();
        }

        if (Input.GetKeyDown(KeyCode.S))
        {

            Count--;
            Caculate();
        }
    }
}
