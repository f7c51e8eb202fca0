/*
 * Saves a tree stage as StageMemento plus one Expression string.
 */
namespace Melrezo.Selection.Project
{
    public class TreeStageMemento : StageMemento
    {
        public string Expression { get; set; }
    }
}
