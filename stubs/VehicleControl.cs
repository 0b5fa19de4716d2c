// Stand-in for the vehicle of a third-party vehicle asset: the type alone.
using UnityEngine;

public class VehicleControl : MonoBehaviour
{
}
