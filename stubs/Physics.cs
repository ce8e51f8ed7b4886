// Stand-in for the Unity engine, not Unity: the camera, rays and the one raycast the scripts make.
namespace UnityEngine
{
    public class Collider : Component
    {
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction.normalized;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Camera : Behaviour
    {
        // The camera of the object tagged "MainCamera".
        public static Camera main
        {
            get { return GameObject.scene.Find(o => o.tag == "MainCamera")?.GetComponent<Camera>(); }
        }

        // The cursor is locked at the screen's centre, so every ray runs along the camera's facing.
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(transform.position, transform.forward);
        }
    }

    public static class Physics
    {
        // Hits the nearest object with a Collider that lies within 0.5 of the ray and within
        // maxDistance along it.
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            float nearest = maxDistance;
            foreach (GameObject candidate in GameObject.scene)
            {
                Collider collider = candidate.GetComponent<Collider>();
                if (collider == null)
                {
                    continue;
                }
                Vector3 offset = candidate.transform.position - ray.origin;
                float along = Vector3.Dot(offset, ray.direction);
                if (along >= 0f && along <= nearest && (offset - ray.direction * along).magnitude <= 0.5f)
                {
                    nearest = along;
                    hitInfo.collider = collider;
                }
            }
            return hitInfo.collider != null;
        }
    }
}
