// Stands in for the ABP framework, which no registry here serves: the base of the module's components.
using System;
using Microsoft.AspNetCore.Components;

namespace Volo.Abp.AspNetCore.Components;

public abstract class AbpComponentBase : ComponentBase
{
    protected Type LocalizationResource { get; set; }

    protected Type ObjectMapperContext { get; set; }
}
