/*
 * Engine and tank data surface: look items up by string id or fetch whole collections, push new
 * lists or a separate total through the Update methods, and clear all with ResetTanksAndEngines.
 */
using System.Collections.Generic;
using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.Model.Mobile
{
    public interface IEnginesAndTanksView
    {
        Tank GetTank(string id);

        ICollection<Tank> GetAllTanks();

        Engine GetEngine(string id);

        ICollection<Engine> GetAllEngines();

        event EventHandler EnginesChanged;

        event EventHandler TanksChanged;
      
        void UpdateEngines(IList<Engine> newEngines);
    
        void UpdateTotalEngine(Engine newTotalEngine);
      
        void UpdateTanks(IList<Tank> newTanks);
   
        void UpdateTotalTank(Tank newTotalTank);

        void ResetTanksAndEngines();
    }
}
