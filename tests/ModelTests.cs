/*
 * Checks small model types: ProcessActorId's split of an actor id into process and local id, the
 * gift tier table, RobotLog output, the reused OnRead event objects, and ActorMessageSender's
 * creation time.
 */
using System;
using System.Collections.Generic;
using ET;
using ET.Server;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void ProcessActorIdSplitsProcessAndSwapsInOwnProcess()
        {
            // The local process is 3 and the remote id is stamped with process 77, so the two are
            // told apart.
            Options.Instance.Process = 3;
            InstanceIdStruct remote = new(0x1234_5678_9ABCL);
            remote.Process = 77;
            long actorId = remote.ToLong();

            // Process keeps the remote 77, while ActorId carries the same id with the local
            // process 3; setting 77 back restores the original long, so only the process field was
            // swapped.
            ProcessActorId processActorId = new(actorId);

            Assert.Equal(77, processActorId.Process);
            InstanceIdStruct local = new(processActorId.ActorId);
            Assert.Equal(3, local.Process);
            local.Process = 77;
            Assert.Equal(actorId, local.ToLong());
        }

        [Fact]
        public void GiftHashGivesEachGiftItsTierAndNoneToAnUnknownGift()
        {
            // Gifts are listed in rising order and must map to tiers 1 through 6.
            string[] gifts = { DouyinItem.GiftId_1, DouyinItem.GiftId_10, DouyinItem.GiftId_52, DouyinItem.GiftId_99, DouyinItem.GiftId_199, DouyinItem.GiftId_520 };
            for (int i = 0; i < gifts.Length; ++i)
            {
                Assert.Equal(i + 1, DouyinItem.GiftHash[gifts[i]]);
            }
            Assert.False(DouyinItem.GiftHash.TryGetValue("unknown", out _));
            // An unknown gift has no tier: indexing throws rather than giving a default.
            Assert.Throws<KeyNotFoundException>(() => DouyinItem.GiftHash["unknown"]);
        }

        [Fact]
        public void RobotLogWritesThroughTheLogger()
        {
            using ConsoleCapture console = new();
            int n = 3;

            RobotLog.Debug($"robot {n} ready");
            RobotLog.Console("plain line");

            Assert.Contains("DEBUG robot 3 ready", console.Text);
            // The newline is part of the check, so Console must end the line.
            Assert.Contains($"plain line{Environment.NewLine}", console.Text);
        }

        [Fact]
        public void OnReadHandsOutOneSharedInstanceHoldingTheLastValues()
        {
            // Clone hands back one shared object and overwrites its fields, so a caller holding
            // the first result sees the second call's values.
            NetInnerComponentOnRead inner = NetInnerComponentOnRead.Clone(1, "first");
            Assert.Same(inner, NetInnerComponentOnRead.Clone(2, "second"));
            Assert.Equal((2L, "second"), (inner.ActorId, inner.Message));

            Session session = new();
            NetServerComponentOnRead server = NetServerComponentOnRead.Clone(null, "first");
            Assert.Same(server, NetServerComponentOnRead.Clone(session, "second"));
            Assert.Equal((session, "second"), (server.Session, server.Message));
        }

        [Fact]
        public void ActorMessageSenderStampsCreateTimeFromServerNow()
        {
            long before = TimeHelper.ServerNow();
            // CreateTime is taken from ServerNow during construction, so it lies between the two
            // readings.
            ActorMessageSender sender = new(5, null, null, true);
            long after = TimeHelper.ServerNow();

            Assert.InRange(sender.CreateTime, before, after);
        }
    }
}
