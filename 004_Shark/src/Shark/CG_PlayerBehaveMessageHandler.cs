using EvNet.Message;





namespace Shark
{
}
