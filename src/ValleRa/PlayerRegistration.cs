/*
 * Abstract player registration: public fields hold the player's id, name, progress day, free-day
 * count and save data, and subclasses supply registration, labels and card creation. Apply copies
 * progress and the id into the static fyb60f0o state and marks a save as needed. UpdateProgress
 * only ever raises fyb60f0o.r1q73t6d.
 */
using UnityEngine;

namespace ValleRa
{
  public abstract class PlayerRegistration
  {
    // info provided is used to register a player
    public string playerId;//player id
    public string playerName;//player name

    public int progressDay;
    
    public int freeDays;
    
    public int realDaysPerGameDay = 1;
      
    public string saveData;

    public bool dayUpdated = false;
    public bool advancedDay = false;

    public abstract bool Register(int code, int nameSeed, bool flag);

    public abstract int GetRequiredImpressions(int firstValue, int secondValue);
    
    public abstract string GetLabel(int id);
    
    public abstract string GetProgressLabel();
    
    public abstract int GetTypeId();

    public abstract System.Collections.Generic.List<Nations.NationEnum> CreatePlayerCards(AircraftSpec owner, int cardId);

    public PlayerRegistration()
    {
    }

    public void Apply()
    {
      fyb60f0o.r1q73t6d = progressDay;
      fyb60f0o.playerId = playerId;
      fyb60f0o.tvm02qdl = 0;
      // Save data and the day rate are loaded only when the loaded save is not this player's.
      if ( ! fyb60f0o.IsLoadedSavePlayer (playerId) )
      {
        SaveGame.Load(saveData);
        fyb60f0o.SetRealDaysPerGameDay(realDaysPerGameDay);
      }
      fyb60f0o.saveNeeded = true;
    }
    
    public bool IsPastFreeDays()
    {
      return IsDayPastFreeDays(fyb60f0o.r1q73t6d);
    }

    /// <summary>
    /// Example with freeDays 3: day 3 is still within the free days, and day 4 is past them.
    /// </summary>
    public bool IsDayPastFreeDays(int day)
    {
      return day > freeDays;
    }
    
    public void UpdateProgress()
    {
      if (fyb60f0o.r1q73t6d < progressDay)
      {
        fyb60f0o.r1q73t6d = progressDay;
        fyb60f0o.saveNeeded = true;
      }
      // Save data is reloaded whenever the stored day is within the free days, even right after
      // the progress day was raised.
      if (fyb60f0o.r1q73t6d <= freeDays)
      {
        SaveGame.Load(saveData);
      }
    }
  }
}
