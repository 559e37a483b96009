/*
 * Each frame, once a target is set, turns this object toward a point derived from the target (or
 * resets its rotation), keeps it a fixed distance behind the target on z, and sets x and y from a
 * curve driven by the elapsed time t, which Start resets to zero.
 */
using UnityEngine;
[System.Serializable] public partial class SmoothLookAtDistance : MonoBehaviour
{
    public Transform target;
    public float damping;
    public bool smooth;
    public float distance;
    public float bigR;
    public float r;
    private float t;
    public SmoothLookAtDistance()
    {
        damping = 6f;
        smooth = true;
        distance = 10f;
        bigR = 0.75f;
        r = 1f;
    }
    public virtual void LateUpdate()
    {
        if(target)
        {
            if(smooth)
            {
                // Only x and y are scaled by 0.75, so a target at (4, 8, 20) gives the aim point
                // (3, 6, 20).
                var targetPoint = new Vector3(target.position.x * 0.75f, target.position.y * 0.75f, target.position.z);
                var targetRotation = Quaternion.LookRotation(targetPoint - this.transform.position);
                // The Slerp fraction is deltaTime times damping, so at 60 fps with damping 6 it
                // closes about a tenth of the remaining angle per frame.
                this.transform.rotation = Quaternion.Slerp(this.transform.rotation, targetRotation, Time.deltaTime * damping);
            }
            else
            {
                this.transform.rotation = Quaternion.identity;
            }
            t += Time.deltaTime;
            var newZ = target.position.z - distance;
            var position = this.transform.position;
            position.z = newZ;
            this.transform.position = position;
            // With the defaults bigR 0.75 and r 1, at t = 0 x is -0.25 + 1 = 0.75 and y below is
            // 0; r must be nonzero because it divides the inner frequency.
            var newX = (bigR - r) * Mathf.Cos(t) + (r * Mathf.Cos(((bigR - r) / r) * t));
            position = this.transform.position;
            position.x = newX;
            this.transform.position = position;
            var newY = (bigR - r) * Mathf.Sin(t) + (r * Mathf.Sin(((bigR - r) / r) * t));
            position = this.transform.position;
            position.y = newY;
            this.transform.position = position;
        }
    }
    public virtual void Start()
    {
        // Freezing rotation stops physics from changing the rotation this script sets.
        if(this.rigidbody)
        {
            this.rigidbody.freezeRotation = true;
        }
        t = 0;
    }
    public virtual void Main()
    {}
}
