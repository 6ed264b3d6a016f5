/*
 * Holds the inspector-set options MenuSlider reads: the label object and its format, the step per
 * move, label visibility, and the two arrow objects.
 */
using UnityEngine;

public class MenuSliderSettings : MonoBehaviour
{
    public enum ValueType
    {
        Percent,
        Multiplier,
        RatePerSecond,
        Integer,
        TimeLimit,
        Limit,
        RespawnTime
    }

    public GameObject Label;
    public ValueType LabelType = ValueType.Percent;
    public float StepSize = 0.05f;
    public bool ShowLabel = true;
    public GameObject LeftArrow;
    public GameObject RightArrow;
}
