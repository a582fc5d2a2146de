/*
 * Holds the settings for spawning one enemy: when it appears, where it starts, how long it lives,
 * its speeds, an optional velocity and acceleration, and a list of actor events. Callers fill it
 * through one of the InitializeEnemy overloads and AddEvent, then read the values back through the
 * getters.
 */
using UnityEngine;
using System.Collections.Generic;
using Actors.ActorEvent;

public class GenericEnemySpawnData
{
    private float m_fSpawnTime;
    private float m_fLifeSpan;

    private float m_fXSpeed;
    private float m_fYSpeed;

    private float m_fXVel;
    private float m_fYVel;

    private float m_fXAccel;
    private float m_fYAccel;

    private Vector2 m_v2StartPos = Vector2.zero;

    private int m_iLifePoints = 1;

    private List<ActorEvent> l_EventList = new List<ActorEvent>();

    public GenericEnemySpawnData()
    {

    }

    /// <summary>
    /// Short form: velocity and acceleration are reset to zero, so reusing an object after the
    /// longer overload leaves no old motion values behind.
    /// </summary>
    public void InitializeEnemy(float a_SpawnTime, Vector2 a_StartPos, float a_LifeSpan, float a_XSpeed, float a_YSpeed)
    {
        m_v2StartPos = a_StartPos;
        m_fLifeSpan = a_LifeSpan;
        m_fXSpeed = a_XSpeed;
        m_fYSpeed = a_YSpeed;
        m_fSpawnTime = a_SpawnTime;
        m_fXVel = 0;
        m_fYVel = 0;
        m_fXAccel = 0;
        m_fYAccel = 0;
    }

    public void InitializeEnemy(float a_SpawnTime, Vector2 a_StartPos, float a_LifeSpan, float a_XSpeed, float a_YSpeed, float a_XVelocity, float a_YVelocity, float a_XAccel, float a_YAccel)
    {
        m_v2StartPos = a_StartPos;
        m_fLifeSpan = a_LifeSpan;
        m_fXSpeed = a_XSpeed;
        m_fYSpeed = a_YSpeed;
        m_fSpawnTime = a_SpawnTime;
        m_fXVel = a_XVelocity;
        m_fYVel = a_YVelocity;
        m_fXAccel = a_XAccel;
        m_fYAccel = a_YAccel;
    }

    /// <summary>
    /// Events are kept in the order they are added; adding the same event twice stores it twice.
    /// </summary>
    public void AddEvent(ActorEvent a_Event)
    {
        l_EventList.Add(a_Event);
    }

    /// <summary>
    /// Returns the list itself, not a copy, so changes the caller makes alter this object. With no
    /// events it returns null instead of an empty list, so callers must check for null.
    /// </summary>
    public List<ActorEvent> getList()
    {
        if (l_EventList.Count > 0)
        {
            return l_EventList;
        }

        return null;
    }

    public float getSpawnTime()
    {
        return m_fSpawnTime;
    }

    public float getLifeSpan()
    {
        return m_fLifeSpan;
    }

    public Vector2 getStartPos()
    {
        return m_v2StartPos;
    }

    public float getXSpeed()
    {
        return m_fXSpeed;
    }

    public float getYSpeed()
    {
        return m_fYSpeed;
    }

    public float getXVel()
    {
        return m_fXVel;
    }

    public float getYVel()
    {
        return m_fYVel;
    }

    public float getXAccel()
    {
        return m_fXAccel;
    }

    public float getYAccel()
    {
        return m_fYAccel;
    }
};
