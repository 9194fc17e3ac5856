/*
 * Switches its GameObject off on wake when the device performance setting reads "low", otherwise
 * on.
 */
using UnityEngine;

public class ActiveOrNotByPerformance : MonoBehaviour
{
    public void Awake()
    {
        if (Goals.iso_device_performance == "low")
            gameObject.active = false;
        else
            gameObject.active = true;
    }

    public void Update()
    {
    }
}
