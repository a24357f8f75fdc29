/*
 * Wraps a GameMgr as a named mediator for the facade. It lists no notification interests and its
 * hooks do nothing, so Facade.SendNotification never calls its HandleNotification.
 */
using System.Collections.Generic;
using PureMVC.Interfaces;

/// <summary>
/// GameMgr 的中介
/// </summary>
public class GameMgrMediator : IVelriniaMediator
{
    private string m_mediatorName;

    public GameMgrMediator(string mediatorName, GameMgr gameMgr)
    {
        m_mediatorName = mediatorName;
        ViewComponent = gameMgr;
    }

    public string MediatorName
    {
        get { return m_mediatorName; }
    }

    public object ViewComponent { get; set; }

    public List<string> ListNotificationInterests()
    {
        return new List<string>();
    }

    public void HandleNotification(INotification notification)
    {
    }

    public void OnRegister()
    {
    }

    public void OnRemove()
    {
    }
}
