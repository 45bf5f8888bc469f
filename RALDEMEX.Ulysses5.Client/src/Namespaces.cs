/*
 * A namespace that UlyssesCom names in a using line but that holds nothing used here; it is
 * declared empty so the line compiles.
 */
namespace RALDEMEX.Ulysses5.Client.Database { }
