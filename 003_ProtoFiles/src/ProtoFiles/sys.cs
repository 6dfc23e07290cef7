/*
 * Declares four named integer command codes with the values 1 to 4.
 */
namespace ProtoFiles {

    public enum sys {
        
        C_SESS_KICK = 1,
        
        C_HANDSHAKE = 2,
        
        C_TIME = 3,
        
        C_TIMEOUT = 4
    }
}
