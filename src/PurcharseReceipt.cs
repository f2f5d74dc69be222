/// <summary>
/// The parts of a store receipt: the store's name, the transaction id and the store's payload.
/// </summary>
public class PurcharseReceipt
{
    public string Store;
    public string TransactionID;
    public string Payload;
}
