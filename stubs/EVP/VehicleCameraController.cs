// Stand-in for the vehicle camera of a third-party vehicle asset: the target that it follows.
using UnityEngine;

namespace EVP
{
    public class VehicleCameraController : MonoBehaviour
    {
        public Transform target;
    }
}
