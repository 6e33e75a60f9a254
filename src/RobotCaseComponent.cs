/*
 * Robot case entities, each with a cancellation token and a command line, and a scene singleton
 * that indexes them by int.
 */
using System.Collections.Generic;

namespace ET.Server
{
    [ChildOf(typeof (RobotCaseComponent))]
    public class RobotCase: Entity, IAwake
    {
        public ETCancellationToken CancellationToken = null;
        public string CommandLine = null;
    }

    [ComponentOf(typeof (Scene))]
    public class RobotCaseComponent: Entity, IAwake, IDestroy
    {
        [StaticField]
        public static RobotCaseComponent Instance = null;

        /// <summary>
        /// Keyed by int, and adding an existing key with Add throws.
        /// </summary>
        public Dictionary<int, RobotCase> RobotCases = new Dictionary<int, RobotCase>();

        /// <summary>
        /// Starts at 10000.
        /// </summary>
        public int N = 10000;
    }
}
