using UnityEngine;

namespace PELSALIA.AoK
{
    /// <summary>
    /// Base of the components that can be pooled.
    /// </summary>
    public abstract class AGameObjectPoolable : MonoBehaviour
    {
    }
}
