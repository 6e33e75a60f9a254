/*
 * Entity component whose only state is its mailbox type.
 */
namespace ET.Server
{
	[ComponentOf]
	public class MailBoxComponent : Entity, IAwake, IAwake<MailboxType>
	{
		public MailboxType MailboxType { get; set; }
	}
}
