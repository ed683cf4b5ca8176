/*
 * Each frame, copies the vehicle's speed and gear and the gameplay UI's drift score onto three
 * world-space TextMeshPro labels; Start fills in any reference left unset in the Inspector.
 */
using UnityEngine;
using TMPro;

public class UIController : MonoBehaviour
{
    public VehicleControl vehicleControl;
    public TextMeshPro speed, gear, drift;
    public string speedText = "<size=2>{0}</size><b> km/h</b>", gearText = "Gear: {0}", driftText = "Drift: {0}X{1}";

    // Start is called before the first frame update
    void Start()
    {
        // Taken from the hierarchy root unless one is set in the Inspector.
        if (!vehicleControl)
        {
            vehicleControl = transform.root.GetComponent<VehicleControl>();
        }

        // Unset labels are found among the direct children by exact name.
        if (!speed)
        {
            speed = transform.Find("Speed").GetComponent<TextMeshPro>();
        }
        if (!gear)
        {
            gear = transform.Find("Gear").GetComponent<TextMeshPro>();
        }
        if (!drift)
        {
            drift = transform.Find("Drift").GetComponent<TextMeshPro>();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (speed && vehicleControl)
        {
            // The "n0" format rounds to a whole number with group separators, so 1234.6 shows as
            // "1,235" in an English culture.
            speed.SetText(string.Format(speedText, vehicleControl.speed.ToString("n0")));
        }
        if (gear && vehicleControl)
        {
            gear.SetText(string.Format(gearText, vehicleControl.currentGear.ToString()));
        }
        if (drift && GameUI.manage)
        {
            if(GameUI.manage.panels.gamePlay.driftText.text != string.Empty)
            {
                // Uppercase X is stripped from the multiplier because driftText adds its own, so a
                // score of "150" with "X3" gives "Drift: 150X3".
                drift.text = string.Format(driftText, GameUI.manage.panels.gamePlay.driftText.text, GameUI.manage.panels.gamePlay.driftXText.text.Replace("X", string.Empty));
            }
            else
            {
                drift.text = string.Format(driftText, "000", "0");
            }
        }
    }
}
