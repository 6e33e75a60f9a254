/*
 * Scene singleton holding the EasyClient connection for the fast stream.
 */
using SuperSocket.ClientEngine;

namespace ET.Server;

[ComponentOf(typeof(Scene))]
public class FastStreamComponent: Entity, IAwake, IDestroy
{
    [StaticField]
    public static FastStreamComponent Instance = null;
    public EasyClient FastStreamClient = null;
}
