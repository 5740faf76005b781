// Stand-in for the engine's physics: colliders are boxes around their object (position and
// scale), rays hit the nearest, spheres find those in reach, controllers and bodies just move.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Bounds
    {
        public Vector3 center, extents;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
    }

    public class Collider : Component
    {
        public Bounds bounds
        {
            get { Vector3 s = transform.localScale; return new Bounds(transform.position, new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z))); }
        }
    }

    public sealed class CharacterController : Collider
    {
        public void Move(Vector3 motion) { transform.position += motion; }
        /// <summary>Moves by speed per second, along the ground only.</summary>
        public bool SimpleMove(Vector3 speed) { transform.position += new Vector3(speed.x, 0, speed.z) * Time.deltaTime; return true; }
    }

    /// <summary>Moves its object by velocity each frame.</summary>
    public sealed class Rigidbody : Component
    {
        public bool freezeRotation;
        public Vector3 velocity;
        public float mass = 1;

        /// <summary>Pushes away from the position, less with distance, none beyond the radius.</summary>
        public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius)
        {
            // The whole push goes into velocity at once, as force divided by mass, like an
            // impulse. Unity's default force mode for this call applies it over one physics step
            // instead, which changes velocity far less.
            Vector3 away = transform.position - explosionPosition;
            float falloff = explosionRadius > 0 ? 1 - away.magnitude / explosionRadius : 1;
            if (falloff > 0) velocity += away.normalized * (explosionForce * falloff / mass);
        }
    }

    public struct LayerMask
    {
        public int value;
        public static implicit operator int(LayerMask mask) { return mask.value; }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
        public Vector3 point;
        public Transform transform { get { return collider ? collider.transform : null; } }
    }

    /// <summary>Every object is on the default layer, the first bit of a mask.</summary>
    public static class Physics
    {
        /// <summary>The nearest box that the ray enters within the distance; one around the origin is not hit.</summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
        {
            hitInfo = default(RaycastHit);
            foreach (Collider c in Host.Colliders())
            {
                Bounds b = c.bounds;
                float near = 0, far = distance;
                bool inside = true;
                for (int axis = 0; axis < 3 && near <= far; axis++)
                {
                    float o = Axis(ray.origin, axis), d = Axis(ray.direction, axis), lo = Axis(b.min, axis), hi = Axis(b.max, axis);
                    if (Math.Abs(d) < 1e-8f) { if (o < lo || o > hi) near = far + 1; continue; }
                    float t1 = (lo - o) / d, t2 = (hi - o) / d;
                    if (o >= lo && o <= hi) { far = Math.Min(far, Math.Max(t1, t2)); continue; }
                    inside = false;
                    near = Math.Max(near, Math.Min(t1, t2));
                    far = Math.Min(far, Math.Max(t1, t2));
                }
                if (inside || near > far || (hitInfo.collider && hitInfo.distance <= near)) continue;
                hitInfo = new RaycastHit { collider = c, distance = near, point = ray.origin + ray.direction * near };
            }
            return hitInfo.collider;
        }

        public static Collider[] OverlapSphere(Vector3 position, float radius, int layerMask)
        {
            var found = new List<Collider>();
            if ((layerMask & 1) == 0) return found.ToArray();
            foreach (Collider c in Host.Colliders())
            {
                Bounds b = c.bounds;
                Vector3 closest = new Vector3(Math.Clamp(position.x, b.min.x, b.max.x), Math.Clamp(position.y, b.min.y, b.max.y), Math.Clamp(position.z, b.min.z, b.max.z));
                if (Vector3.Distance(closest, position) <= radius) found.Add(c);
            }
            return found.ToArray();
        }

        static float Axis(Vector3 v, int axis) { return axis == 0 ? v.x : axis == 1 ? v.y : v.z; }
    }

    public struct Plane
    {
        public Vector3 normal;
        public float distance;
        public Plane(Vector3 inNormal, Vector3 inPoint) { normal = inNormal.normalized; distance = -Vector3.Dot(normal, inPoint); }
    }

    /// <summary>The camera sees 60 degrees across both ways, from 0.3 to 1000 units.</summary>
    public static class GeometryUtility
    {
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            Transform t = camera.transform;
            Vector3 p = t.position, f = t.forward, r = t.rotation * new Vector3(1, 0, 0), u = t.rotation * Vector3.up;
            float cos = (float)Math.Cos(Math.PI / 6), sin = 0.5f;
            return new[]
            {
                new Plane(r * cos + f * sin, p), new Plane(-r * cos + f * sin, p),
                new Plane(u * cos + f * sin, p), new Plane(-u * cos + f * sin, p),
                new Plane(f, p + f * 0.3f), new Plane(-f, p + f * 1000)
            };
        }

        /// <summary>False once the box lies wholly behind one plane.</summary>
        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            foreach (Plane pl in planes)
            {
                Vector3 n = pl.normal, e = bounds.extents;
                Vector3 far = bounds.center + new Vector3(n.x >= 0 ? e.x : -e.x, n.y >= 0 ? e.y : -e.y, n.z >= 0 ? e.z : -e.z);
                if (Vector3.Dot(n, far) + pl.distance < 0) return false;
            }
            return true;
        }
    }
}
