/*
 * Contract for undo and redo history, where each recorded operation is supplied as a delegate with
 * a name.
 */
using System;

namespace ModuleInterface
{
    /// <summary>
    /// 历史记录
    /// </summary>
    public interface IHistoryRecordsPlugin
    {
        void CreateUndoOperate(string operateName, Action operaAction);
        void CreateRedoAction(Action operaAction);
        void Undo();
        void Redo();
        void GetHisRecordAt(int index);
    }
}
