/*
 * Plain component that holds a vehicle's current speed and gear number.
 */
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
    public float speed;
    public int currentGear;
}
