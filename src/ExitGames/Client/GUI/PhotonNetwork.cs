/*
 * Enums for ownership handling, view synchronization modes and which rigidbody or transform parts
 * get serialized, plus gizmo shapes in ExitGames.Client.GUI.
 */
using UnityEngine;


public enum OwnershipOption
{
    Fixed,
    Takeover,
    Request
}

public enum ViewSynchronization
{
    Off,
    ReliableDeltaCompressed,
    Unreliable,
    UnreliableOnChange
}

public enum OnSerializeRigidBody
{
    OnlyVelocity,
    OnlyAngularVelocity,
    All
}

public enum OnSerializeTransform
{
    OnlyPosition,
    OnlyRotation,
    OnlyScale,
    PositionAndRotation,
    All
}

namespace ExitGames.Client.GUI {
    public enum GizmoType { WireSphere, Sphere, WireCube, Cube }
}
