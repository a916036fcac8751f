/*
 * Handles Auc and Cdsm entries in a FarPoint Spread grid: it sets cells from an object context,
 * reacts to button clicks by row and column, and answers queries about Auc Cdsm and Auc Gcode
 * state by cell, by row and column, or across the grid.
 */
using FarPoint.Win.Spread;
using Neo.Core;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IVisitAucCdsmUtil
    {
        void SetAucCdsmCell(ObjectContext objContext, Cell aucCell, Cell cptCell);
        void CdsmButtonClicked(int row, int col);
        bool IsGetReportActive { get; }
        bool IsStrikout(Cell cell);
        bool HasUndeletedAucGcode();
        bool HasUndeletedAucCdsm(int row, int col);
        bool HasCompletedAucCdsm(int row, int col);
        bool HasAucCdsm(bool deleted, int row, int col);
        bool HasAucCdsm(int row, int col);
        bool HasAucCdsm(Cell cell);
        bool HasAucGcode(Cell cell);
        bool MeetsConditionsForGcodeRemovalPrompt(int row);
        int GetAucGcodeRowIndex();
        int GetUndeletedAucCdsmCount(bool completed);
    }
}
