/*
 * Declares string layouts kept under names, with operations to add, update, delete, fetch by id,
 * list all as IFormLayoutData, and get or set the current layout id.
 */
using System.Collections.Generic;
using TeldaFen.Client;

namespace TeldaFen.Client.Infrastructure.Interface.ValneVikServiceDef
{
    public interface IFormLayoutData
    {
        string Name { get; }
        string LayOut { get; set; }
    }

    public interface ILayOutManagerService
    {
        void Add(string Name, string Layout);

        void Delete(string Name);

        void Update(string Name, string Update);

        
        string CurrentLayoutId { get; set; }


        string GetLayOutById(string Id);

        IEnumerable<IFormLayoutData> GetAllLayouts();

    }


}
