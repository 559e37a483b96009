/*
 * Drives the camera one frame at a time and checks where it points and sits. Frame writes the
 * shared static deltaTime before calling LateUpdate, then returns +Z turned by the camera's
 * rotation.
 */
using UnityEngine;
using Xunit;
using V = System.Numerics.Vector3;
public class SmoothLookAtDistanceTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test starts with a fresh camera.
    /// </summary>
    SmoothLookAtDistance camera = new SmoothLookAtDistance();
    V Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        camera.LateUpdate();
        return V.Transform(V.UnitZ, camera.transform.rotation.q);
    }
    [Fact] public void FollowsTheTarget()
    {
        camera.Start();
        Assert.Equal(V.UnitZ, Frame(1));
        camera.target = new Transform { position = new Vector3(4, 8, 20) };
        var aim = V.Normalize(new V(3, 6, 20));
        // After a 0.1 s frame, the camera must have turned 40% of the angle from +Z toward aim,
        // within 1e-4 radians.
        Assert.Equal(0.4f * Mathf.Acos(aim.Z), Mathf.Acos(V.Dot(Frame(0.1f), aim)), 1e-4);
        var p = camera.transform.position;
        var curve = new V(Mathf.Cos(-0.025f) - 0.25f * Mathf.Cos(0.1f), Mathf.Sin(-0.025f) - 0.25f * Mathf.Sin(0.1f), 10);
        Assert.True(V.Distance(curve, new V(p.x, p.y, p.z)) < 1e-6);
        aim = V.Normalize(new V(3, 6, 20) - curve);
        // A 1 s frame must turn it fully onto the direction from that point, within 1e-5.
        Assert.True(V.Distance(aim, Frame(1)) < 1e-5);
    }
    [Fact] public void SmoothOffResets()
    {
        camera.smooth = false;
        camera.target = new Transform();
        Frame(1);
        Assert.Equal(System.Numerics.Quaternion.Identity, camera.transform.rotation.q);
        Assert.Equal(-10, camera.transform.position.z);
    }
    [Fact] public void StartFreezesRotation()
    {
        camera.rigidbody = new Rigidbody();
        camera.Start();
        Assert.True(camera.rigidbody.freezeRotation);
    }
}
