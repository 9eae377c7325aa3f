/// <summary>
/// A pooled event record: Release hands it (and the pooled records it holds) back to Pools.
/// </summary>
public interface IReleasableAvroRecord
{
    void Release();
}
